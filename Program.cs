// The engine's part: runs the menu scene in a console.
using UnityEngine;

// Without an argument the score stays null, so the stubbed Authenticate reports failure.
GooglePlayGames.BasicApi.PlayGamesPlatform.playerScore = args.Length > 0 ? long.Parse(args[0]) : null;
var text = new UnityEngine.UI.Text();
var backButton = new BackButtonManager();
var menu = new GameObject(new Loader(), text, new BestScoreManager());
var back = new GameObject(backButton);
// Start reaches each component through SendMessage, menu components first, then the back button.
menu.SendMessage("Start");
back.SendMessage("Start");
Debug.Log($"Banner {AdsManager.Instance.bannerShown}, best {text.text}, back {back.activeSelf}");
backButton.Back();
while (System.Console.In.Peek() >= 0) menu.SendMessage("Update");
