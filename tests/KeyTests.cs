/*
 * Pins down the numbers behind the three key types: SpecialItemMode powers are single-bit flags
 * that combine, ServerTextKeys run from zero without gaps and keep fixed positions for sampled
 * names, and ClientTextKeys round-trip through int up to Max. Each class reads its enum directly,
 * with no shared setup.
 */
using System;
using System.Linq;
using Xunit;

public class SpecialItemModeTests
{
    [Fact]
    public void PowersCombineIntoOneValue()
    {
        SpecialItemMode mode = SpecialItemMode.Paralize | SpecialItemMode.Teleport;

        // Two distinct single bits summing to 3 means these powers hold bits 1 and 2.
        Assert.Equal(3, (short)mode);
        Assert.True(mode.HasFlag(SpecialItemMode.Paralize));
        Assert.True(mode.HasFlag(SpecialItemMode.Teleport));
        Assert.False(mode.HasFlag(SpecialItemMode.ClearRing));
    }

    [Fact]
    public void EachPowerOwnsOneBitOfItsOwn()
    {
        // None is left out because it carries no bit of its own.
        short[] powers = Enum.GetValues<SpecialItemMode>().Where(m => m != SpecialItemMode.None).Select(m => (short)m).ToArray();

        // One bit per power, with no two alike, lets any set of powers be combined and split apart
        // again.
        Assert.All(powers, p => Assert.Equal(1, System.Numerics.BitOperations.PopCount((uint)p)));
        Assert.Equal(powers.Length, powers.Distinct().Count());
    }
}

public class ServerTextKeysTests
{
    [Theory]
    [InlineData("Welcome", 0)]
    [InlineData("OnlinePlayers", 1)]
    [InlineData("LowDC", 32)]
    [InlineData("LowSC", 34)]
    [InlineData("MovedToMap1", 136)]
    [InlineData("FailedMovementToMap1", 137)]
    [InlineData("FirstPrizeGoldReward", 216)]
    [InlineData("WonNothing", 222)]
    [InlineData("CannotPickupNotOwner", 256)]
    [InlineData("WarriorsCannotUseItem", 553)]
    [InlineData("ServerRebooting", 610)]
    [InlineData("None", 750)]
    [InlineData("HasReturnedToYourSide", 756)]
    public void KeyNumberIsItsPositionAndReadsBack(string name, int number)
    {
        // Checks both directions, so renaming or moving a key fails here.
        Assert.Equal(number, (int)Enum.Parse<ServerTextKeys>(name));
        Assert.Equal(name, ((ServerTextKeys)number).ToString());
    }

    [Fact]
    public void NumbersRunFromZeroWithoutGaps()
    {
        int[] numbers = Enum.GetValues<ServerTextKeys>().Select(k => (int)k).ToArray();

        // Matching 0..n-1 catches any gap or a start other than zero.
        Assert.Equal(Enumerable.Range(0, numbers.Length), numbers);
    }

    [Fact]
    public void DefaultIsWelcome()
    {
        // default is 0, so Welcome must stay at position 0.
        Assert.Equal(ServerTextKeys.Welcome, default(ServerTextKeys));
    }
}

public class ClientTextKeysTests
{
    [Fact]
    public void KeySentAsIntReadsBackAsTheSameKey()
    {
        foreach (ClientTextKeys key in Enum.GetValues<ClientTextKeys>())
        {
            int sent = (int)key;
            Assert.Equal(key.ToString(), ((ClientTextKeys)sent).ToString());
        }
    }

    [Fact]
    public void MaxIsTheLastKey()
    {
        Assert.Equal(1081, (int)ClientTextKeys.Max);
        // Max must stay the largest value.
        Assert.Equal(ClientTextKeys.Max, Enum.GetValues<ClientTextKeys>().Max());
    }
}
