// The host's part that a Unity scene would play: builds Main with its popup layer, then one talent
// entry for each argument "Type|Info|Summary", runs the frame and clicks the entry's 介绍Btn. All it
// prints comes from the game's own classes.
using System;
using UnityEngine;
using UnityEngine.UI;

Main 主 = new GameObject("Main").AddComponent<Main>();
主.TanChuang_ = new GameObject("TanChuang_").transform;

foreach (string 参数 in args)
{
    string[] 部分 = 参数.Split('|', 3);
    GameObject 对象 = new GameObject("条目");
    GameObject 介绍 = new GameObject("介绍Btn");
    Button 按钮 = 介绍.AddComponent<Button>();
    介绍.transform.SetParent(对象.transform, false);
    Entity 条目 = 对象.AddComponent<Entity>();
    条目.内容 = new GameObject("内容").AddComponent<Text>();

    条目.Set(new TianFuData { Type = int.Parse(部分[0]), Info = 部分[1], Summary = 部分[2] });
    MonoBehaviour.RunFrame();
    Console.WriteLine("内容: " + 条目.内容.text);

    按钮.onClick.Invoke();
    TYTanChuang 弹窗 = Main.Ins.TanChuang_.GetChild(Main.Ins.TanChuang_.childCount - 1).GetComponent<TYTanChuang>();
    Console.WriteLine("标题: " + 弹窗.标题.text);
    Console.WriteLine("内容: " + 弹窗.内容.text);
    Console.WriteLine();
}
