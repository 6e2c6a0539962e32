/*
 * Checks RiJiDL's two constructors: a text with a scene number leaves every amount zero, and named
 * amounts leave the scene zero.
 */
using Xunit;

public class RiJiDLTests
{
    [Fact]
    public void 两种概述()
    {
        RiJiDL 进城 = new RiJiDL("进城", 2);
        Assert.Equal("进城", 进城.Info);
        Assert.Equal(2, 进城.场景);
        Assert.Equal(0, 进城.Food + 进城.Water + 进城.GanRan + 进城.XueQing + 进城.HuoBan + 进城.GongJi + 进城.Sudu);

        RiJiDL 喝水 = new RiJiDL("喝水", cWater: 3, cSudu: -1);
        Assert.Equal("喝水", 喝水.Info);
        Assert.Equal(3, 喝水.Water);
        Assert.Equal(-1, 喝水.Sudu);
        Assert.Equal(0, 喝水.Food);
        Assert.Equal(0, 喝水.场景);
    }
}
