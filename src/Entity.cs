/*
 * Drives one UI entry that shows a TianFuData record and opens a popup about it. Set(TianFuData)
 * stores the record, finds the child button and builds extra description text from the record's
 * Type. Unity then calls Start, which fills the label and wires the button to instantiate the
 * TYTanChuang prefab under Main.Ins.TanChuang_ and fill its title and body. Start reads both the
 * record and the button, so Set must run first.
 */
using UnityEngine;
using UnityEngine.UI;

public class Entity : MonoBehaviour
{
    public Text 内容;
    int MyId;
    Button MyBtn;
    TianFuData TianFuData;
    public void Set(TianFuData tianFuData)
    {
        this.TianFuData = tianFuData;
        // Find without a path searches direct children only, so the button must sit directly under
        // this object.
        MyBtn = gameObject.transform.Find("介绍Btn").GetComponent<Button>();
        // Types 0 to 2, and any value outside 3 to 26, add nothing. Each matched case appends, so
        // a second Set call repeats the text.
        switch (tianFuData.Type)
        {
            case 0:
                break;
            case 1:
                break;
            case 2:
                break;
            case 3:
                附加属性介绍 += "枪支";
                break;
            case 4:
                附加属性介绍 += "下雨概率提升1.1";
                break;
            case 5:
                附加属性介绍 += "下雨概率降低0.9";
                break;
            case 6:
                附加属性介绍 += "伙伴叛变概率提升1.1";
                break;
            case 7:
                附加属性介绍 += "伙伴叛变概率降低0.9";
                break;
            case 8:
                附加属性介绍 += "饥渴每2日消耗1点";
                break;
            case 9:
                附加属性介绍 += "饥渴每2日消耗3点";
                break;
            case 10:
                附加属性介绍 += "食物每2日消耗1点";
                break;
            case 11:
                附加属性介绍 += "食物每2日消耗3点";
                break;
            case 12:
                附加属性介绍 += "搜刮获得道具数量提升1.4";
                break;
            case 13:
                附加属性介绍 += "搜刮获得道具数量降低0.8";
                break;
            case 14:
                附加属性介绍 += "感染速度提升1.2";
                break;
            case 15:
                附加属性介绍 += "感染速度降低0.8";
                break;
            case 16:
                附加属性介绍 += "尸体掉肉+1";
                break;
            case 17:
                附加属性介绍 += "尸体掉肉+2";
                break;
            case 18:
                附加属性介绍 += "丧尸攻击加成1.1";
                break;
            case 19:
                附加属性介绍 += "丧尸攻击降低0.9";
                break;
            case 20:
                附加属性介绍 += "逃脱率增加1.1";
                break;
            case 21:
                附加属性介绍 += "遇到丧尸的概率降低0.8";
                break;
            case 22:
                附加属性介绍 += "遇到丧尸的概率增加1.3";
                break;
            case 23:
                附加属性介绍 += "遇见伙伴的概率1.2";
                break;
            case 24:
                附加属性介绍 += "第5天必定遇上大boss";
                break;
            case 25:
                附加属性介绍 += "随机失效1个再额外获得2个";
                break;
            case 26:
                附加属性介绍 += "100天后自动解锁资源";
                break;
            default:
                break;
        }

    }
    /// <summary>
    /// Starts as null. C# concatenation treats null as empty, so the first append yields just the
    /// added text.
    /// </summary>
    string 附加属性介绍;
    void Start()
    {
     
        内容.text= TianFuData.Info;
        // Every click creates a new popup instance, and earlier popups are not removed.
        MyBtn.onClick.AddListener(() =>
        {
            Debug.Log("MyBtn");
            GameObject 弹窗 = Instantiate(Resources.Load<GameObject>("Prefabs/TYTanChuang"));
            弹窗.transform.SetParent(Main.Ins.TanChuang_, false);
            TYTanChuang tyTanChuang = 弹窗.GetComponent<TYTanChuang>();
            // Type 3 and above shows the text built in Set. For Type 27, which matches no case,
            // the field is still null, so the section under the heading comes out empty.
            if (TianFuData.Type>=3)
            {
                tyTanChuang.内容.text = TianFuData.Summary+ " \n\n<size=33>程序附介:\n" + 附加属性介绍 + "</size>";
            }
            else
            {
                tyTanChuang.内容.text = TianFuData.Summary+" \n\n<size=33>程序附介:\n某种属性或特殊性功能</size>";
            }
           
            tyTanChuang.标题.text = TianFuData.Info;


        });


    }

    public void Set(int cId)
    {

        MyId = cId;
        MyBtn = gameObject.transform.Find("介绍Btn").GetComponent<Button>();
    }
}
