/*
 * Lists four tutorial kinds, arrow, balloon, goddess and finger, numbered 0 to 3.
 */
namespace Solleren.TSS.ViewModels
{
	public enum TutorialType
	{
		Arrow = 0,
		Balloon = 1,
		Goddess = 2,
		Finger = 3,
	}
}
