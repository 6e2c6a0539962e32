using UnityEngine;

/// <summary>
/// The scene's main object, reached through Ins once its Awake has run.
/// </summary>
public class Main : MonoBehaviour
{
    public static Main Ins;
    /// <summary>
    /// The layer that popups open under.
    /// </summary>
    public Transform TanChuang_;
    void Awake()
    {
        Ins = this;
    }
}
