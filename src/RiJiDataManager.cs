/// <summary>
/// The diary data manager, shared by every caller through DF.dataManager.
/// </summary>
public class RiJiDataManager
{
}
