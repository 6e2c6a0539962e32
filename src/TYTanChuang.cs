using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The generic popup: a title and a body.
/// </summary>
public class TYTanChuang : MonoBehaviour
{
    public Text 标题;
    public Text 内容;
}
