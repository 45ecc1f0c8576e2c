/*
 * Bit flags for special item effects; each value is its own bit, so several can combine in one
 * short.
 */
using System;

[Flags]
public enum SpecialItemMode : short
{
    None = 0,
    Paralize = 1,
    Teleport = 2,
    ClearRing = 4,
    Protection = 8,
    Revival = 16,
    Muscle = 32,
    Flame = 64,
    Healing = 128,
    Probe = 256,
    Skill = 512,
    NoDuraLoss = 1024,
    Blink = 2048,
}
