/*
 * Holds shared static state and plain data records. DF exposes a counter and one RiJiDataManager
 * that is created when the class is first used. RiJiData, TianFuData, JuDianX and RiJiDL carry
 * numeric stats plus text for display. RiJiDL can be built either from text and a 场景 value, or
 * from text and optional stats that default to zero.
 */
using UnityEngine;

public class DF
{
    public static int 测试 = 0;

    /// <summary>
    /// The static initializer creates one manager shared by every caller that goes through DF. The
    /// field is public and not readonly, so any code can replace it.
    /// </summary>
    public static RiJiDataManager dataManager = new RiJiDataManager();
}
public class RiJiData
{
    public int Type { get; set; }/*日记类型*/
    public int Health { get; set; }
    public int Food { get; set; }
    public int Water { get; set; }
    public int GanRan { get; set; }
    public int XueQing { get; set; }
    public int HuoBan { get; set; }
    public string Icon { get; set; }
    public string Info { get; set; }
}
public class TianFuData
{
    public int Type { get; set; }
    public int rarity { get; set; }
    public int Food { get; set; }
    public int Water { get; set; }
    public int GanRan { get; set; }
    public int XueQing { get; set; }
    public int HuoBan { get; set; }
    public int GongJi { get; set; }
    public int Sudu { get; set; }
    /// <summary>
    /// xiayu is the only fractional stat among these records; every other modifier is a whole
    /// number.
    /// </summary>
    public float xiayu { get; set; }
    public int yanzhi { get; set; }
    public int zhihui { get; set; }
    public string Summary { get; set; }
    public string Info { get; set; }
}
public class JuDianX
{
    public string 据点名 { get; set; }
    public int 据点距离 { get; set; }
    public int Food { get; set; }
    public int Water { get; set; }
    public int GanRan { get; set; }
    public int XueQing { get; set; }
    public int HuoBan { get; set; }
    public int GongJi { get; set; }
    public int Sudu { get; set; }
    public string Summary { get; set; }
    public string Info { get; set; }
}
/*事件日记概述，简介用途*/
public class RiJiDL
{
    public string 据点名 { get; set; }
    public int 场景 { get; set; }
    public int Food { get; set; }
    public int Water { get; set; }
    public int GanRan { get; set; }
    public int XueQing { get; set; }
    public int HuoBan { get; set; }
    public int GongJi { get; set; }
    public int Sudu { get; set; }
    public string Info { get; set; }
    /// <summary>
    /// Sets only Info and 场景; every stat stays at zero and 据点名 stays null.
    /// </summary>
    public RiJiDL(string cInfo,int c场景)
    {
        Info = cInfo;
        场景 = c场景;
    }
    /// <summary>
    /// A call with text and one int, such as new RiJiDL("x", 2), binds to the two-argument
    /// constructor above, because C# prefers the overload that needs no default values. Setting
    /// only Food here needs a named argument like cFood: 2, and 场景 stays zero.
    /// </summary>
    public RiJiDL(string cInfo,int cFood = 0, int cWater = 0, int cGanRan = 0, int cXueQing = 0, int cHuoBan = 0, int cGongJi = 0, int cSudu = 0)
    {
        Info = cInfo;
        Food = cFood;
        Water = cWater;
        GanRan = cGanRan;
        XueQing = cXueQing;
        HuoBan = cHuoBan;
        GongJi = cGongJi;
        Sudu = cSudu;
    }
   
}
