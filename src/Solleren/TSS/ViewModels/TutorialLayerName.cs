/*
 * Two tutorial layer choices: GUI has value 0 and Default has value 1.
 */
namespace Solleren.TSS.ViewModels
{
	public enum TutorialLayerName
	{
		GUI = 0,
		Default = 1,
	}
}
