using System.Collections.Generic;
using System.Linq;
using Solleren.TSS;
using Solleren.TSS.Models;
using UnityEngine;

/// <summary>
/// The host's part for the CP shop: builds the ChargeCP scene's objects, with their saved fields
/// set as the engine sets them from the scene file, and tells what the screen shows.
/// </summary>
public static class ChargeCPScene
{
	/// <summary>
	/// Launches the game as the engine does: loads the first scene, an empty one named Start, runs
	/// the game's start, then the frames until the shop is shown (or a dialog is).
	/// </summary>
	public static void Play(string settingsFile)
	{
		Application.Scenes["ChargeCP"] = Build;
		Application.LoadLevel("Start");
		EngineLoop.Frame();
		GameStart.Run(settingsFile);
		EngineLoop.FramesUntil(() => GameModel.Current.SceneChanger.FadedIn || GameObject.Find("CommonDialogWindow") != null, 5000);
		for (var frame = 0; frame < 5; frame++) EngineLoop.Frame();
	}

	/// <summary>
	/// Builds the scene's objects; the engine then starts them at the next frame.
	/// </summary>
	public static void Build()
	{
		var root = new GameObject("ChargeCP");
		var controller = root.AddComponent<ChargeCPController>();

		var background = Child<CommonPanelBackground>(root, "Background");
		Save(background, "title", Child<SpriteText>(background.gameObject, "Title"));
		Save(background, "closeButton", Child<CommonUIButton>(background.gameObject, "CloseButton"));

		var purchaseButtonPrefab = new GameObject("PurchaseButton");
		purchaseButtonPrefab.AddComponent<CommonUIButton>();
		var itemPrefab = new GameObject("ChargeCPItem");
		var item = itemPrefab.AddComponent<ChargeCPItemView>();
		Save(item, "chargePoint", Child<SpriteText>(itemPrefab, "ChargePoint"));
		var bonus = Child<Transform>(itemPrefab, "Bonus").gameObject;
		Child<SpriteText>(bonus, "BonusLabel");
		Save(item, "bonus", bonus);
		Save(item, "purchaseButtonPrefab", purchaseButtonPrefab.ToPrefab());

		var cautionPanel = Child<UIPanel>(root, "CautionPanel");
		Child<CommonUIButton>(cautionPanel.gameObject, "CautionCloseButton").SetInputDelegate(controller.HideCautionPanelButton);
		cautionPanel.gameObject.SetActiveRecursively(false);

		Save(controller, "background", background);
		Save(controller, "cpItemPrefab", itemPrefab.ToPrefab());
		Save(controller, "possessionCP", Child<SpriteText>(root, "PossessionCP"));
		Save(controller, "headerMessage", Child<SpriteText>(root, "HeaderMessage"));
		Save(controller, "balloonMessage", Child<SpriteText>(root, "BalloonMessage"));
		Save(controller, "cpPurchaseNotes", Child<SpriteText>(root, "CPPurchaseNotes"));
		Save(controller, "cautionPanel", cautionPanel);
		Save(controller, "cautionButton", Child<CommonUIButton>(root, "CautionButton"));
		Save(controller, "restoreButton", Child<CommonUIButton>(root, "RestoreButton"));
	}

	static T Child<T>(GameObject parent, string name) where T : Component, new()
	{
		var child = new GameObject(name);
		child.transform.parent = parent.transform;
		return child.GetComponent<T>() ?? child.AddComponent<T>();
	}

	static void Save(Component component, string field, object value)
	{
		component.GetType().GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(component, value);
	}

	/// <summary>
	/// The shown labels and buttons in the scene's order, each with its name (a product with its
	/// place in the grid), then the indicator.
	/// </summary>
	public static string Describe()
	{
		var lines = new List<string>
		{
			"Scene " + Application.loadedLevelName + (GameModel.Current.SceneChanger.FadedIn ? "" : " (dark)"),
		};
		foreach (var sprite in Object.FindObjectsOfType<SpriteRoot>())
		{
			var button = sprite as UIButton;
			var text = button != null ? (button.IsHidden() ? null : "[" + button.Text + "]") : ((SpriteText)sprite).Text;
			if (string.IsNullOrEmpty(text)) continue;
			var top = sprite.transform;
			while (top.parent != null) top = top.parent;
			var place = top.GetComponent<ChargeCPItemView>() != null ? " (" + top.localPosition.x + ", " + top.localPosition.y + ")" : "";
			lines.Add("  " + top.name + "/" + sprite.name + place + ": " + text);
		}
		var device = com.unity3d.player.UnityPlayer.currentActivity as AndroidPlugin.PluginActivity;
		if (device != null && device.IndicatorShown) lines.Add("  (indicator)");
		return string.Join("\n", lines);
	}
}
