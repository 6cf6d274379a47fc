/*
 * Checks that booting shows the loading screen first, then opens LoadingScene.SceneNumber between
 * 1.9 and 2.1 s later, and what happens when that index is not in the build.
 */
using UnityEngine;
using Xunit;

public class StartTests
{
	[Fact]
	public void BootOpensTheLoadingScreenThenTheHub ()
	{
		Play.Boot ();
		Assert.Equal ("scene 0 LoadingScene", Player.Output [0]);
		Player.Run (1.9f);
		Assert.False (Play.Printed ("scene 100 selection"));
		Player.Run (0.2f);
		Assert.True (Play.Printed ("scene 100 selection"));
	}

	[Fact]
	public void LoadingSceneOpensItsSceneNumber ()
	{
		Play.Boot (63);
		Player.Run (2.1f);
		Assert.True (Play.Printed ("scene 63 mainscene"));
		Assert.True (Play.Printed ("sound police-horn play"));
	}

	[Fact]
	public void AnIndexTheBuildListLacksLoadsNothing ()
	{
		Play.Boot (99);
		Player.Run (2.1f);
		Assert.True (Play.Printed ("error: Scene with build index: 99 couldn't be loaded because it has not been added to the build settings."));
		// Only the boot's own scene line is printed, and the loading screen stays.
		Assert.Single (Player.Output, l => l.StartsWith ("scene "));
		Assert.True (Player.Find ("LoadingScene"));
	}
}
