/*
 * Checks that starting an entrance for tt_sewer empties its lock list, one for tt_castle keeps its
 * lock, and null stays null.
 */
using UnityEngine;
using Xunit;

public class PluginTests
{
    [Fact]
    public void OnlySewerEntranceStartsUnlocked()
    {
        Assert.Empty(Host.StartEntrance("tt_sewer", new() { new MonoBehaviour() }));
        Assert.Single(Host.StartEntrance("tt_castle", new() { new MonoBehaviour() }));
        Assert.Null(Host.StartEntrance("tt_sewer", null));
    }
}
