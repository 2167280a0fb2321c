/*
 * Checks the race scripts on the stub engine with xUnit. Each test gets a new instance, yet Time,
 * AudioListener, PlayerPrefs, loadingJS.Level and the loaded level are static, so the constructor
 * resets them and the best-time test clears PlayerPrefs. The constructor then pauses with the
 * shared button, and the button tests set one more flag to pick what the next click does.
 */
using UnityEngine;
using Xunit;

public class JobTests
{
	InterstitialAd ad = new GameObject("Interstitial Ad").AddComponent<InterstitialAd>();
	PauseButton button = new GameObject("HUD").AddComponent<PauseButton>();
	RaceTimer timer = new GameObject("Timer").AddComponent<RaceTimer>();

	public JobTests()
	{
		(Time.timeScale, AudioListener.pause, loadingJS.Level, Application.loadedLevelName) = (1, false, null, "Race");
		(button.PauseMenu, button.MainContent, button.isPause) = (new GameObject("Menu"), new[] { button.gameObject }, true);
		button.PauseMenu.SetActive(false);
		button.Start();
		button.OnClick();
		button.isPause = false;
	}

	/// <summary>
	/// Order: timeScale, HUD active, menu active, audio paused, ads shown; after the constructor it
	/// reads (0, false, true, true, 1).
	/// </summary>
	object State() => (Time.timeScale, button.gameObject.activeSelf, button.PauseMenu.activeSelf, AudioListener.pause, ad.shown);

	[Fact]
	public void ResetAllPutsTakenPickupsBack()
	{
		var nos = new GameObject("NOS").AddComponent<NosManager>();
		nos.nosChilds = new[] { new GameObject("1"), new GameObject("2") };
		foreach (var pickup in nos.nosChilds)
			pickup.AddComponent<CollectNos>().gameObject.SetActive(false);
		nos.ResetAll();
		Assert.All(nos.nosChilds, pickup => Assert.True(pickup.activeSelf));
	}

	[Fact]
	public void ExitAsksToQuit()
	{
		Application.quitAsked = false;
		new GameObject("Exit").AddComponent<OnClickExit>().OnClick();
		Assert.True(Application.quitAsked);
	}

	[Fact]
	public void PauseThenResume()
	{
		Assert.Equal((0f, false, true, true, 1), State());
		button.isResume = true;
		button.OnClick();
		Assert.Equal((1f, true, false, false, 1), State());
	}

	[Fact]
	public void MainGoesToTheGarageThroughLoading()
	{
		button.isMain = true;
		button.OnClick();
		Assert.Equal((1f, false, "Garage", "Loading"), (Time.timeScale, AudioListener.pause, loadingJS.Level, Application.loadedLevelName));
		new GameObject("Loading").AddComponent<loadingJS>().Start();
		Assert.Equal("Garage", Application.loadedLevelName);
	}

	[Fact]
	public void RestartLoadsTheLevelAgain()
	{
		button.isRestart = true;
		button.OnClick();
		Assert.Equal((1f, false, "Race"), (Time.timeScale, AudioListener.pause, Application.loadedLevelName));
	}

	[Fact]
	public void TimerShowsTheLapOnlyAfterStartNow()
	{
		timer.myTimerLabel = new GameObject("Label").AddComponent<UILabel>();
		Time.time = 10;
		timer.Update();
		// Before StartNow no lap runs, so the label stays null.
		Assert.Null(timer.myTimerLabel.text);
		timer.StartNow();
		Time.time = 85.37f;
		timer.Update();
		// Started at 10 and read at 85.37 gives 75.37 s, so 75370 ms.
		Assert.Equal(("01:15:03", 75370), (timer.myTimerLabel.text, timer.TimeMiliSec));
	}

	[Theory]
	[InlineData("Mission", "TrialTime")]
	[InlineData("Trial", "MissionTime")]
	public void StopTimerKeepsTheBestTimeOfItsType(string type, string otherKey)
	{
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt(otherKey, 5);
		GameManager.GameType = type;
		// Each pair is a stored time and the best expected after it: 90000 leaves 80000, while
		// 70000 replaces it.
		foreach (var (time, best) in new[] { (80000, 80000), (90000, 80000), (70000, 70000) })
		{
			timer.TimeMiliSec = time;
			timer.StopTimer();
			Assert.Equal(best, PlayerPrefs.GetInt(type + "Time"));
		}
		// The other type's key keeps its 5.
		Assert.Equal(5, PlayerPrefs.GetInt(otherKey));
	}
}
