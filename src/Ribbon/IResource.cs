namespace EvnoTec.ZaldeLix.Ribbon
{
	/// <summary>
	/// A custom resource registered for the ribbon under its id (RibbonUtil.CustomResDict)
	/// </summary>
	public interface IResource
	{
	}
}
