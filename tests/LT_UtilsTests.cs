/*
 * Checks LT_Utils.WfStr, which picks one backslash-separated field of a string. Positive indexes
 * count from the start and negative ones from the end. Index 0, an index past either end, and an
 * empty or null string all give an empty string.
 */
using Isolator_2._0;
using Xunit;

public class LT_UtilsTests
{
    [Fact]
    public void WfStrGivesTheFieldCountedFromEitherEnd()
    {
        Assert.Equal("BEX", LT_Utils.WfStr(names.bex, 2));
        Assert.Equal("bex", LT_Utils.WfStr(names.bex, -2));
        Assert.Equal("txtTargetPath", LT_Utils.WfStr(names.txtTargetPath_f1, 2));
        Assert.Equal("a", LT_Utils.WfStr("a\\b\\c", 1));
        Assert.Equal("c", LT_Utils.WfStr("a\\b\\c", -1));
    }

    [Fact]
    public void WfStrCountsNoFieldBeforeALeadingOrAfterATrailingSeparator()
    {
        Assert.Equal("a", LT_Utils.WfStr("\\a\\b", 1));
        Assert.Equal("b", LT_Utils.WfStr("\\a\\b", -1));
        Assert.Equal("b", LT_Utils.WfStr("a\\b\\", -1));
        // The trailing backslash adds no third field, so index 3 of "a\b\" is empty like any index
        // out of range.
        Assert.Equal("", LT_Utils.WfStr("a\\b\\", 3));
    }

    [Fact]
    public void WfStrGivesAnEmptyStringOutsideTheFields()
    {
        Assert.Equal("", LT_Utils.WfStr("a\\b\\c", 0));
        Assert.Equal("", LT_Utils.WfStr("a\\b\\c", 4));
        Assert.Equal("", LT_Utils.WfStr("a\\b\\c", -4));
        Assert.Equal("", LT_Utils.WfStr("", 1));
        Assert.Equal("", LT_Utils.WfStr(null, 1));
    }
}
