namespace Solleren.TSS.Models
{
	/// <summary>
	/// The busy indicator, which the native plug-in draws over the screen.
	/// </summary>
	public class IndicatorController
	{
		public void BeginIndicator()
		{
			AndroidWebViewWrapper.ShowIndicator();
		}

		public void EndIndicator()
		{
			AndroidWebViewWrapper.CloseIndicator();
		}
	}
}
