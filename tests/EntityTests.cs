/*
 * Checks a talent entry end to end: each test builds a Main with its popup layer and an entry,
 * gives the entry a TianFuData, runs one frame so its Start runs, then clicks its 介绍Btn, which
 * should add a TYTanChuang under that layer. The popup body is the summary, a blank line, then a
 * sized note that depends on Type.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Each test does the scene's part itself: a Main object with its popup layer, and talent entries.
/// </summary>
public class EntityTests
{
    /// <summary>
    /// Adding Main runs its Awake at once, so Main.Ins points at this test's object before the
    /// constructor sets its layer.
    /// </summary>
    Main 主 = new GameObject("Main").AddComponent<Main>();

    public EntityTests()
    {
        主.TanChuang_ = new GameObject("TanChuang_").transform;
    }

    static Entity 条目(bool 有按钮, out Button 按钮)
    {
        GameObject 对象 = new GameObject("条目");
        按钮 = null;
        if (有按钮)
        {
            GameObject 介绍 = new GameObject("介绍Btn");
            按钮 = 介绍.AddComponent<Button>();
            介绍.transform.SetParent(对象.transform, false);
        }
        Entity 条目 = 对象.AddComponent<Entity>();
        条目.内容 = new GameObject("内容").AddComponent<Text>();
        return 条目;
    }

    TYTanChuang 点开(TianFuData 天赋)
    {
        Entity 条目 = EntityTests.条目(true, out Button 按钮);
        条目.Set(天赋);
        MonoBehaviour.RunFrame();
        按钮.onClick.Invoke();
        // Each click adds a popup, so the newest one is the last child.
        return 主.TanChuang_.GetChild(主.TanChuang_.childCount - 1).GetComponent<TYTanChuang>();
    }

    [Fact]
    public void 天赋条目与介绍弹窗()
    {
        Entity 条目 = EntityTests.条目(true, out Button 按钮);
        条目.Set(new TianFuData { Type = 4, Info = "雨神", Summary = "掌控天气" });
        MonoBehaviour.RunFrame();
        Assert.Equal("雨神", 条目.内容.text);

        按钮.onClick.Invoke();
        Assert.Equal(1, 主.TanChuang_.childCount);
        TYTanChuang 弹窗 = 主.TanChuang_.GetChild(0).GetComponent<TYTanChuang>();
        Assert.Equal("雨神", 弹窗.标题.text);
        Assert.Equal("掌控天气 \n\n<size=33>程序附介:\n下雨概率提升1.1</size>", 弹窗.内容.text);

        // A second click opens another popup rather than reusing the first.
        按钮.onClick.Invoke();
        Assert.Equal(2, 主.TanChuang_.childCount);
    }

    [Fact]
    public void 无附加效果的类型()
    {
        Assert.Equal("吃什么都行 \n\n<size=33>程序附介:\n某种属性或特殊性功能</size>",
            点开(new TianFuData { Type = 1, Info = "铁胃", Summary = "吃什么都行" }).内容.text);
        // Type 27 is expected to get an empty note.
        Assert.Equal("来历不明 \n\n<size=33>程序附介:\n</size>",
            点开(new TianFuData { Type = 27, Info = "无名", Summary = "来历不明" }).内容.text);
    }

    [Fact]
    public void 按编号设置()
    {
        条目(true, out _).Set(7);
        Entity 无按钮 = 条目(false, out _);
        // With no 介绍Btn child, Set by number is expected to throw.
        Assert.Throws<System.NullReferenceException>(() => 无按钮.Set(7));
    }
}
