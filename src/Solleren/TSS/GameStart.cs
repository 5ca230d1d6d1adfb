using System.IO;
using LitJson.Solleren;
using Solleren.TSS.Models;
using Solleren.TSS.RPC;
using UnityEngine;

namespace Solleren.TSS
{
	/// <summary>
	/// The game's start: makes GameModel.Current from the settings, fetches the player's point from
	/// the server, then opens the CP shop.
	/// </summary>
	public static class GameStart
	{
		/// <summary>
		/// The settings file holds base_url (the game server), world_id, world_name and
		/// mobage_mode.
		/// </summary>
		public static void Run(string settingsFile)
		{
			var settings = JsonMapper.ToObject(File.ReadAllText(settingsFile));
			var api = new API((string)settings["base_url"]);
			var hookObject = new GameObject("HookController");
			Object.DontDestroyOnLoad(hookObject);
			var game = new GameModel(api, new World((int)settings["world_id"], (string)settings["world_name"]), (bool)settings["mobage_mode"], hookObject.AddComponent<HookController>());
			GameModel.Current = game;

			// An error reply shows its message; closing it goes to the scene that the server names.
			api.ErrorHandler = (errorType, message, targetScene) => game.ShowDialog(
				message,
				new CommonDialogWindow.ButtonStruct(TermDefinition.Instance.Close, f =>
				{
					game.CloseDialog();
					if (targetScene != null) game.SceneChanger.Change(targetScene);
				}, null),
				null);

			game.HookController.StartCoroutine(api.CheckNewInfo(reply =>
			{
				game.Models.User.UserPoint = reply.UserPoint;
				game.SceneChanger.Change("ChargeCP");
			}));
		}
	}
}
