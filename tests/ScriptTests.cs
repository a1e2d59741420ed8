/*
 * Each test runs scripts through the Program host and checks what they write to the console. The
 * constructor sends Console output to a new StringWriter for every test instance, so Lines sees
 * only that test's output, split on newlines with empty entries dropped.
 */
using System;
using System.Globalization;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in's state is static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScriptTests
{
	StringWriter output = new StringWriter();

	public ScriptTests()
	{
		Console.SetOut(output);
	}

	string[] Lines()
	{
		return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void HeadphonesSceneLoadsNextSceneOncePastFourSeconds()
	{
		GameObject scene = Program.StartObject<HeadphonesSceneScript>().gameObject;
		// The test expects an Update at exactly four seconds to log nothing and the one at 4.5 to
		// load the next scene.
		Time.time = 4;
		scene.SendMessage("Update");
		Time.time = 4.5f;
		scene.SendMessage("Update");
		Assert.Equal(new[] { "LoadLevel otherSlenders" }, Lines());
	}

	[Fact]
	public void SocialButtonsOpenAppThenWebPage()
	{
		Program.StartObject<OpenFacebokPage>().GetComponent<tk2dUIItem>().Click();
		Program.StartObject<OpenTwitPage>().GetComponent<tk2dUIItem>().Click();
		Assert.Equal(new[] {
			"OpenURL fb://profile/000000000000000",
			"OpenURL https://www.facebook.com/pages/Example-Studio/000000000000000",
			"OpenURL twitter://user?id=0000000000",
			"OpenURL https://twitter.com/ExampleStudio" }, Lines());
	}

	[Fact]
	public void GameActionLogsParameter()
	{
		Program.StartObject<TestGameAction>().GetComponent<IGameAction<string>>().Invoke("invoked");
		Assert.Equal(new[] { "invoked" }, Lines());
	}

	[Fact]
	public void FastMagnitudeEstimatesEitherWay()
	{
		// The estimate for a true length of 5 is 5.038, compared to three decimal places.
		Assert.Equal(5.038f, new Vector2(0, 0).FastMagnitude(new Vector2(3, 4)), 3);
		// Reversing the points and swapping the axes gives the same estimate.
		Assert.Equal(5.038f, new Vector2(4, 3).FastMagnitude(new Vector2(0, 0)), 3);
	}

	[Fact]
	public void LanguageLoaderLoadsSystemLanguageOnceThenFallsBackToEnglish()
	{
		// PackLoaded is static and persists across tests, so it is reset before the first load.
		LanguageManager.PackLoaded = false;
		CultureInfo.CurrentUICulture = new CultureInfo("ru-RU");
		Program.StartObject<LanguageLoader>();
		// With a pack already loaded, the test expects this second loader to log nothing.
		CultureInfo.CurrentUICulture = new CultureInfo("de-DE");
		Program.StartObject<LanguageLoader>();
		LanguageManager.PackLoaded = false;
		// The stub reports English for any culture but "ru", so this load logs English.
		Program.StartObject<LanguageLoader>();
		Assert.Equal(new[] { "Language pack loaded: Russian", "Language pack loaded: English" }, Lines());
	}
}
