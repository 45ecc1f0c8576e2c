using System;

/// <summary>
/// Looks up a key of one of the three key types, given by name (comma-separated names for
/// SpecialItemMode) or by number, and prints its name and number.
/// </summary>
public static class Example
{
    public static int Main(string[] args)
    {
        Type type = args.Length == 2 ? typeof(SpecialItemMode).Assembly.GetType(args[0]) : null;
        if (type == null || !Enum.TryParse(type, args[1], out object key))
        {
            Console.Error.WriteLine("usage: dotnet run --project example -- SpecialItemMode|ServerTextKeys|ClientTextKeys <key name or number>");
            return 1;
        }
        Console.WriteLine($"{key} = {key:D}");
        return 0;
    }
}
