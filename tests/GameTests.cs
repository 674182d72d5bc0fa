/*
 * Plays scenes from their build-order index with scripted input lines and checks the text
 * Program.Run writes: the "scene N" line of each load, the "label:" lines and the object lines of
 * "show". Play turns the lines into one input stream and returns the whole output; Lines picks
 * object lines by name prefix, X reads their x coordinate and Repeat repeats an input line. A load
 * prints its scene line at the end of its frame, so EndsWith on "scene N" checks that the game
 * went there and nothing followed.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using Xunit;

// Plays the game through the start's own input loop; the engine is one, so the tests run one at a time.
public class GameTests
{
	static string Play(int scene, params string[] lines)
	{
		StringWriter output = new StringWriter();
		// Each line gets a newline, so an empty string becomes an empty line, a frame with no keys
		// held.
		Program.Run(new StringReader(string.Concat(lines.Select(line => line + "\n"))), output, scene);
		return output.ToString();
	}

	// The lines that "show" printed for the objects whose names start so, in order.
	static string[] Lines(string output, string start)
	{
		// A prefix like Qblock matches Qblock1 to Qblock10, and label lines never match because
		// they begin with label:; a trailing space, as in "Orb1 ", stops a longer name from
		// matching.
		return output.Split('\n').Where(line => line.StartsWith(start)).ToArray();
	}

	static float X(string line)
	{
		// The x is the text between " (" and the first comma, e.g. -1.00 from Qblock1 (-1.00,
		// 0.00, 0.00) MoveBlocksQ1.
		return float.Parse(line.Split(" (")[1].Split(',')[0], CultureInfo.InvariantCulture);
	}

	static string[] Repeat(int count, string line)
	{
		return Enumerable.Repeat(line, count).ToArray();
	}

	[Fact]
	public void TitleStartsLevelOne()
	{
		Assert.EndsWith("scene 1\n", Play(0, "s"));
	}

	[Fact]
	public void BetweenStartsLevelTwo()
	{
		Assert.EndsWith("scene 3\n", Play(2, "s"));
	}

	[Fact]
	public void GameOverRestartsItsLevelOrGoesHome()
	{
		Assert.EndsWith("scene 3\n", Play(4, "s"));
		Assert.EndsWith("scene 0\n", Play(4, "h"));
	}

	[Fact]
	public void TheEndSaysThereIsNothingHereAndRestarts()
	{
		string output = Play(13, "", "click 300 370");
		Assert.Contains("label: There is nothing here yet", output);
		Assert.EndsWith("scene 0\n", output);
	}

	// Each control, by key or on-screen button, slides its own blocks out to OUTX and back to INX, and no other.
	[Theory]
	[InlineData(1, "q", "Q")]
	[InlineData(1, "click 60 380", "Q")]
	[InlineData(1, "click 700 380", "Q")]
	[InlineData(1, "w", "W")]
	[InlineData(1, "click 60 480", "W")]
	[InlineData(1, "e", "E")]
	[InlineData(1, "click 160 480", "E")]
	[InlineData(3, "q", "Q")]
	[InlineData(3, "w", "W")]
	[InlineData(3, "e", "E")]
	[InlineData(3, "r", "R")]
	[InlineData(5, "q", "Q")]
	[InlineData(5, "w", "W")]
	[InlineData(5, "e", "E")]
	[InlineData(5, "r", "R")]
	[InlineData(7, "q", "Q")]
	[InlineData(7, "w", "W")]
	[InlineData(7, "e", "E")]
	[InlineData(7, "r", "R")]
	[InlineData(9, "q", "Q")]
	[InlineData(9, "w", "W")]
	[InlineData(9, "e", "E")]
	[InlineData(9, "r", "R")]
	public void ControlsSlideTheirOwnBlocksOutAndBack(int scene, string input, string letter)
	{
		// Press, let 110 frames pass with the key released, show, then press again and show: the
		// first show's blocks must be out at about -1 and the second's back at about 0, within
		// 0.02, while other letters' blocks stay at exactly 0.
		string output = Play(scene, input, "wait 110", "show", input, "wait 110", "show");
		string[] blocks = Lines(output, letter + "block");
		Assert.NotEmpty(blocks);
		// Each show lists every block of the letter, so the first half of the lines comes from the
		// first show.
		Assert.All(blocks.Take(blocks.Length / 2), line => Assert.InRange(X(line), -1.02f, -0.98f));
		Assert.All(blocks.Skip(blocks.Length / 2), line => Assert.InRange(X(line), 0f, 0.02f));
		foreach (string other in "QWER".Replace(letter, "").Select(key => key + "block"))
			Assert.All(Lines(output, other), line => Assert.Equal(0f, X(line)));
	}

	[Fact]
	public void LevelOneEndsWhenBothOrbsReachTheEndLine()
	{
		// One orb at the end line isn't enough even two frames later; the second orb's hit ends
		// the level in its own frame.
		Assert.DoesNotContain("scene 2", Play(1, "hit RightOrb EndLine", "wait 2"));
		Assert.EndsWith("scene 2\n", Play(1, "hit RightOrb EndLine", "hit LeftOrb EndLine"));
	}

	[Fact]
	public void LevelTwoScoresOrbsThatCrossTheScoreLine()
	{
		string output = Play(3, "hit Orb1 ScoreLine", "show");
		Assert.Contains("label: Score = 1", output);
		// An orb that scores is sent back to the Start point at (0, 5, 0).
		Assert.StartsWith("Orb1 (0.00, 5.00, 0.00)", Lines(output, "Orb1 ")[0]);
		// Three hits of one orb don't finish the level; two from each orb, four in all, load scene
		// 5.
		Assert.DoesNotContain("scene 5", Play(3, Repeat(3, "hit Orb1 ScoreLine")));
		Assert.EndsWith("scene 5\n", Play(3, "hit Orb1 ScoreLine", "hit Orb2 ScoreLine", "hit Orb1 ScoreLine", "hit Orb2 ScoreLine"));
	}

	[Fact]
	public void LevelTwoIsLostWhenTheEndOrbReachesTheEndLine()
	{
		Assert.EndsWith("scene 4\n", Play(3, "hit EndOrb EndLine"));
	}

	// A level of bars is won when all its good bars are lit and lost when enough bad ones are.
	[Theory]
	[InlineData(5, "Good", 4, 7)]
	[InlineData(5, "Bad", 2, 6)]
	[InlineData(7, "Good", 6, 9)]
	[InlineData(7, "Bad", 1, 8)]
	[InlineData(11, "Good", 4, 13)]
	[InlineData(11, "Bad", 2, 12)]
	public void LitBarsDecideTheLevel(int scene, string kind, int bars, int next)
	{
		// e.g. scene 5 with Good and 4 gives hit GoodOrb1 GoodBar1 up to hit GoodOrb4 GoodBar4.
		string[] hits = Enumerable.Range(1, bars).Select(i => "hit " + kind + "Orb" + i + " " + kind + "Bar" + i).ToArray();
		// All but the last hit, with two more frames, must not load the next scene; with all hits
		// and one more empty frame it must be the last thing printed.
		Assert.DoesNotContain("scene " + next, Play(scene, hits.Take(bars - 1).Append("wait 2").ToArray()));
		Assert.EndsWith("scene " + next + "\n", Play(scene, hits.Append("").ToArray()));
	}

	[Fact]
	public void ABarCountsOnce()
	{
		string output = Play(5, "hit GoodOrb1 GoodBar1", "hit GoodOrb1 GoodBar1", "", "show");
		// The trailing space keeps win=10 or longer from matching.
		Assert.Contains("LevelThreeProgression win=1 ", output);
	}

	[Fact]
	public void LevelFourQButtonBreaksTheQRockAtTheFifthClick()
	{
		// The Q button is at (60, 380); after four clicks the rock and its five signs, Qrock1 to
		// Qrock6, are all listed and there is no dust copy, and the fifth click removes all six
		// and leaves one Dust(Clone).
		string four = Play(7, Repeat(4, "click 60 380").Concat(new[] { "", "show" }).ToArray());
		Assert.Equal(6, Lines(four, "Qrock").Length);
		Assert.Empty(Lines(four, "Dust(Clone)"));
		string five = Play(7, Repeat(5, "click 60 380").Concat(new[] { "", "show" }).ToArray());
		Assert.Empty(Lines(five, "Qrock"));
		Assert.Single(Lines(five, "Dust(Clone)"));
	}

	// A key press breaks a rock twice, once in its own Update and once through the controller, whose OnGUI runs for each GUI event;
	// the controls go on working once the rocks are gone.
	[Fact]
	public void LevelFourQKeyBreaksTheQRockAtTheThirdPressAndTheControlsStillWork()
	{
		string output = Play(7, "q", "", "q", "", "show", "q", "", "show", "w", "wait 110", "show");
		// All six Qrock lines come from the first show, after two presses; the third press removes
		// them, and each later show lists the one dust copy. The last 10 Wblock lines are the
		// final show's, all slid out.
		Assert.Equal(6, Lines(output, "Qrock").Length);
		Assert.Equal(2, Lines(output, "Dust(Clone)").Length);
		Assert.All(Lines(output, "Wblock").TakeLast(10), line => Assert.InRange(X(line), -1.02f, -0.98f));
		// Engine writes an "error in" line for any exception a script throws, so this checks that
		// no script failed once the rocks were gone.
		Assert.DoesNotContain("error", output);
	}

	[Fact]
	public void LevelFiveEndsCountTheirOrbsAndSendThemBack()
	{
		string output = Play(9, "hit PositiveOrb PositiveEnd", "hit NegativeEnd NegativeOrb", "show");
		// Touch calls OnTriggerEnter on both objects, so a hit counts whichever name comes first.
		Assert.Contains("label: Positive Energy: 1\nlabel: Negative Energy: 1\n", output);
		Assert.StartsWith("PositiveOrb (0.00, 5.00, 0.00)", Lines(output, "PositiveOrb")[0]);
		Assert.StartsWith("NegativeOrb (0.00, 5.00, 0.00)", Lines(output, "NegativeOrb")[0]);
	}

	[Theory]
	[InlineData("hit PositiveOrb PositiveEnd")]
	[InlineData("hit NegativeOrb NegativeEnd")]
	public void LevelFiveIsLostWhenTheEnergiesDifferByMoreThanThree(string hit)
	{
		// Three hits on one side leave a difference of 3 and play goes on; the fourth makes it 4
		// and loads scene 10.
		Assert.DoesNotContain("scene 10", Play(9, Repeat(3, hit)));
		Assert.EndsWith("scene 10\n", Play(9, Repeat(4, hit)));
	}

	[Fact]
	public void LevelFiveIsWonWithSixOfEach()
	{
		// Alternating keeps the difference at 0 or 1; the twelfth hit, the sixth negative one,
		// wins.
		string[] hits = Enumerable.Range(0, 12).Select(i => i % 2 == 0 ? "hit PositiveOrb PositiveEnd" : "hit NegativeOrb NegativeEnd").ToArray();
		Assert.DoesNotContain("scene 11", Play(9, hits.Take(11).ToArray()));
		Assert.EndsWith("scene 11\n", Play(9, hits));
	}

	[Fact]
	public void LevelFiveRockAndSignGoAtTheFifthPressOfTheirKey()
	{
		// Each press is followed by an empty line, so the next q is a fresh key down.
		string[] presses = Enumerable.Range(0, 4).SelectMany(i => new[] { "q", "" }).ToArray();
		string output = Play(9, presses.Concat(new[] { "show", "q", "show" }).ToArray());
		// Qrock, Qsign and the dust copy appear once each: the first two only in the show before
		// the fifth press, the dust only after it.
		Assert.Single(Lines(output, "Qrock"));
		Assert.Single(Lines(output, "Qsign"));
		Assert.Single(Lines(output, "Dust(Clone)"));
	}

	[Fact]
	public void ToggleIsOnOnlyOnTheFrameThatEGoesDown()
	{
		string output = Play(9, "e", "show", "e", "show", "", "show");
		// e is held for two frames, then released: d is 1 only on the frame e goes down, DOWN is 1
		// while it is held.
		Assert.Equal(new[] { "Toggle d=1 DOWN=1", "Toggle d=0 DOWN=1", "Toggle d=0 DOWN=0" }, Lines(output, "Toggle (").Select(line => line.Split(") ")[1]));
	}

	[Fact]
	public void LevelSixBringsOneStartForward()
	{
		// One frame runs RandomStart's Start; exactly one of Start1 to Start3 then has z -1.
		Assert.Single(Lines(Play(11, "", "show"), "Start"), line => line.Contains(", -1.00)"));
	}

	[Fact]
	public void SwitchBoardQButtonOpensAndClosesTheGate()
	{
		string output = Play(9, "click 60 380", "wait 110", "show", "wait 20", "show", "click 60 380", "wait 110", "show");
		string[] gate = Lines(output, "Qgate");
		// The gate is out after the click, still out 20 frames later, and back in after the second
		// click.
		Assert.InRange(X(gate[0]), -1.02f, -0.98f);
		Assert.InRange(X(gate[1]), -1.02f, -0.98f);
		Assert.InRange(X(gate[2]), 0f, 0.02f);
		Assert.DoesNotContain("error", output);
	}

	[Fact]
	public void BrokenOrbAtTheScoreLineComesBackAsOneCopyAtStart()
	{
		string output = Play(3, "hit BrokenOrb ScoreLine", "show", "hit BrokenOrb(Clone) ScoreLine", "show");
		string[] orbs = Lines(output, "BrokenOrb");
		// Two lines in all: each show lists one orb, so each hit leaves exactly one.
		Assert.Equal(2, orbs.Length);
		Assert.StartsWith("BrokenOrb(Clone) (0.00, 5.00, 0.00)", orbs[0]);
		// The second line is matched by position only; its name is not checked.
		Assert.Contains(" (0.00, 5.00, 0.00)", orbs[1]);
	}
}
