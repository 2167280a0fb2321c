// Example: plays the engine's part and prints what the race scripts did.
using System.Linq;
using UnityEngine;
using static System.Console;

// Needs a game type, then one or more race lengths in seconds.
if (args.Length < 2)
{
	WriteLine("usage: GAMETYPE SECONDS...");
	return;
}
// Per the tests, Mission keeps the lowest time under MissionTime and Trial keeps it under
// TrialTime.
GameManager.GameType = args[0];
Application.LoadLevel("Race");
var ad = new GameObject("Interstitial Ad").AddComponent<InterstitialAd>();
var (hud, menu) = (new GameObject("HUD"), new GameObject("Menu"));
menu.SetActive(false);
// All buttons share the menu and HUD; Start is called by hand since the stub AddComponent does not
// run it.
PauseButton Button(GameObject on)
{
	var button = on.AddComponent<PauseButton>();
	(button.PauseMenu, button.MainContent) = (menu, new[] { hud });
	button.Start();
	return button;
}
var (pause, resume, main, restart) = (Button(hud), Button(menu), Button(menu), Button(menu));
(pause.isPause, resume.isResume, main.isMain, restart.isRestart) = (true, true, true, true);
var timer = new GameObject("Timer").AddComponent<RaceTimer>();
timer.myTimerLabel = new GameObject("Label").AddComponent<UILabel>();
var nos = new GameObject("NOS").AddComponent<NosManager>();
nos.nosChilds = new[] { new GameObject("NOS 1"), new GameObject("NOS 2"), new GameObject("NOS 3") };
foreach (var pickup in nos.nosChilds)
	pickup.AddComponent<CollectNos>();

// Each race starts the clock at zero, so the argument is the lap length; best times carry over
// between races in PlayerPrefs.
foreach (var length in args[1..])
{
	Time.time = 0;
	timer.StartNow();
	// InvariantCulture parses 75.37 alike under every locale.
	Time.time = float.Parse(length, System.Globalization.CultureInfo.InvariantCulture);
	timer.Update();
	timer.StopTimer();
	WriteLine($"race: {timer.myTimerLabel.text}, MissionTime {PlayerPrefs.GetInt("MissionTime")}, TrialTime {PlayerPrefs.GetInt("TrialTime")}");
}
foreach (var button in new[] { pause, resume })
{
	button.OnClick();
	WriteLine($"{(button.isPause ? "pause" : "resume")}: timeScale {Time.timeScale}, HUD {hud.activeSelf}, menu {menu.activeSelf}, audio paused {AudioListener.pause}, ads {ad.shown}");
}
// Takes pickups 1 and 3 so ResetAll has something to put back.
nos.nosChilds[0].SetActive(false);
nos.nosChilds[2].SetActive(false);
nos.ResetAll();
WriteLine("pickups active: " + string.Join(", ", nos.nosChilds.Select(o => o.activeSelf)));
restart.OnClick();
WriteLine($"restart: level {Application.loadedLevelName}");
// Main stores Garage in loadingJS.Level and loads Loading, whose Start then loads it.
main.OnClick();
WriteLine($"main: loadingJS.Level {loadingJS.Level}, level {Application.loadedLevelName}");
new GameObject("Loading").AddComponent<loadingJS>().Start();
WriteLine($"Loading: level {Application.loadedLevelName}");
new GameObject("Exit").AddComponent<OnClickExit>().OnClick();
WriteLine($"exit: quit asked {Application.quitAsked}");
