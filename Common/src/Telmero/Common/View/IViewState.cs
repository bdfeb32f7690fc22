/*
 * View state contract holding its data as an XML string.
 */
namespace Telmero.Common.View
{
	public interface IViewState
	{
		string XmlString { get; set; }
	}
}
