/*
 * Runs Example.Main with one argument per frame and checks the captured console lines for the
 * startup logs, the per-frame back value and the back key's effects.
 */
using Xunit;

// One class: the scripts share static state, so these run in turn.
public class ExampleTests {
	const string closed = "setting False, help False, quit False, buttons True, music True";

	static string[] Run (params string[] args) {
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Example.Main(args);
		// Entries 0 and 1 are startup logs; frame logs begin at index 2.
		return output.ToString().Split(Environment.NewLine);
	}

	[Fact]
	public void LoaderLoadsSceneOne () {
		Assert.Equal("scene 1 loaded", Run()[0]);
	}

	[Fact]
	public void FailedScreenShowsInterstitial () {
		Assert.Contains("interstitial shown", Run());
	}

	[Fact]
	public void MenuAnimDrivesBack () {
		string[] lines = Run("2", "2", "7", "1");
		Assert.StartsWith("1: back 0.02,", lines[2]);
		Assert.StartsWith("2: back 0.04,", lines[3]);
		Assert.StartsWith("3: back 0.04,", lines[4]);
		Assert.StartsWith("4: back 0.00,", lines[5]);
	}

	[Fact]
	public void BackKeyClosesPanelsThenTogglesQuit () {
		string[] lines = Run("setting", "esc", "help", "esc", "esc", "esc");
		Assert.EndsWith(closed, lines[3]);
		Assert.EndsWith(closed, lines[5]);
		// With no panel open, the fifth Escape logs QUIT GAME before its state line; the sixth
		// closes the quit screen.
		Assert.Equal("QUIT GAME", lines[6]);
		Assert.EndsWith("quit True, buttons False, music False", lines[7]);
		Assert.EndsWith(closed, lines[8]);
	}
}
