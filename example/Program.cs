// The start: does the engine's part that Unity does for the game. It makes each scene of the build order
// (its objects, their scripts and the fields that the inspector holds), runs the frames with the keys, clicks
// and contacts read from standard input, and loads the scene that the scripts ask for.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Scenes is the build order: a scene's number is its index, from 0 for the title to 13 for the end
/// screen, and each entry builds that scene's objects when Load calls it. Every GameOver entry's
/// GoTo is the index of the level just before it, so 4 goes to 3, 6 to 5 and so on.
/// </summary>
public static class Program
{
	// The build order.
	static readonly Action[] Scenes =
	{
		() => new GameObject("TitleScreen").AddComponent<TitleScreen>().GoTo = 1,
		LevelOne,
		() => new GameObject("Between").AddComponent<Between>().GoTo = 3,
		LevelTwo,
		() => new GameObject("GameOver").AddComponent<GameOver>().GoTo = 3,
		LevelThree,
		() => new GameObject("GameOver").AddComponent<GameOver>().GoTo = 5,
		LevelFour,
		() => new GameObject("GameOver").AddComponent<GameOver>().GoTo = 7,
		LevelFive,
		() => new GameObject("GameOver").AddComponent<GameOver>().GoTo = 9,
		LevelSix,
		() => new GameObject("GameOver").AddComponent<GameOver>().GoTo = 11,
		() => new GameObject("EndScreen").AddComponent<EndScreen>().GoTo = 0,
	};

	public static void Main(string[] args)
	{
		// The first argument, if any, is the scene to start in, e.g. 9 to start at level five;
		// int.Parse throws on anything that is not a whole number.
		Run(Console.In, Console.Out, args.Length > 0 ? int.Parse(args[0]) : 0);
	}

	// A line a frame: key letters, "click X Y", "hit A B", "wait N" or an empty line; "show" lists the live objects.
	public static void Run(TextReader input, TextWriter output, int scene)
	{
		// Errors that Engine catches from scripts are written here, so they land in the same
		// output as the scene and label lines.
		Engine.Log = output;
		// Loading only queues the new components; their Awake and Start run at the first frame, so
		// nothing happens until a line is read.
		Load(scene, output);
		// Starts empty, so the labels of the first frame that draws any are printed.
		List<string> labels = new List<string>();
		string line;
		while ((line = input.ReadLine()) != null)
		{
			// Extra spaces are dropped and an empty line gives no words, so its command is the
			// empty string and it runs one frame with no keys held.
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			string command = words.Length > 0 ? words[0] : "";
			// show runs no frame, so it leaves keys, contacts and labels as they are.
			if (command == "show")
			{
				Show(output);
				continue;
			}
			// Only wait runs more than one frame, e.g. wait 110 runs 110 frames of 0.02 s each;
			// wait with no number throws.
			int frames = command == "wait" ? int.Parse(words[1]) : 1;
			Vector2? click = null;
			string[] keys = new string[0];
			// A click, a hit or a wait holds no keys, so a key held on the line before counts as
			// released. The click lasts only this line's one frame; a hit is queued and delivered
			// in this same line's frame, Find taking the first live object of each name. Any other
			// line is read letter by letter as held keys, so "qw" holds q and w, and repeating a
			// line keeps them held.
			if (command == "click")
				click = new Vector2(float.Parse(words[1], CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture));
			else if (command == "hit")
				Engine.Contact(GameObject.Find(words[1]), GameObject.Find(words[2]));
			else if (command != "wait")
				keys = line.Replace(" ", "").Select(key => key.ToString()).ToArray();
			// Every frame of a line sees the same keys and click; for wait both are empty.
			for (int i = 0; i < frames; i++)
			{
				Engine.Frame(keys, click);
				// Labels are printed only when a frame's list differs from the one before, so a
				// label that stays up is printed once, not every frame.
				if (!Engine.Labels.SequenceEqual(labels))
					Engine.Labels.ForEach(text => output.WriteLine("label: " + text));
				// Engine.Frame makes a new list each frame, so keeping this reference is enough
				// for the next comparison.
				labels = Engine.Labels;
				// A LoadLevel call takes effect only after the whole frame, OnGUI included; Clear
				// inside Load resets LevelAsked to -1, and the remaining frames of a wait run in
				// the new scene.
				if (Engine.LevelAsked >= 0)
					Load(Engine.LevelAsked, output);
			}
		}
	}

	/// <summary>
	/// Clear drops the old scene's objects, queued contacts and held keys before the new one is
	/// built; an index outside 0 to 13 throws. The printed "scene N" line is what the tests look
	/// for at the end of the output.
	/// </summary>
	static void Load(int scene, TextWriter output)
	{
		Engine.Clear();
		Scenes[scene]();
		output.WriteLine("scene " + scene);
	}

	/// <summary>
	/// One line per live object in creation order: name, position to two decimals, then each
	/// script's type name and its public int fields, e.g. Toggle (0.00, 0.00, 0.00) Toggle d=1
	/// DOWN=1. Transform is not a MonoBehaviour, so it is not listed.
	/// </summary>
	static void Show(TextWriter output)
	{
		foreach (GameObject live in Engine.Objects)
		{
			Vector3 p = live.transform.position;
			string line = string.Format(CultureInfo.InvariantCulture, "{0} ({1:F2}, {2:F2}, {3:F2})", live.name, p.x, p.y, p.z);
			foreach (Component script in live.GetComponents(typeof(MonoBehaviour)))
			{
				line += " " + script.GetType().Name;
				foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
					if (field.FieldType == typeof(int))
						line += " " + field.Name + "=" + field.GetValue(script);
			}
			output.WriteLine(line);
		}
	}

	/// <summary>
	/// The blocks reach the controller through its fields Qblock1 to Qblock6, Wblock1 to Wblock6
	/// and Eblock1 to Eblock3; each of these names must exist on the controller or Set fails.
	/// </summary>
	static void LevelOne()
	{
		ButtonControllerLevelOne controller = new GameObject("ButtonControllerLevelOne").AddComponent<ButtonControllerLevelOne>();
		Blocks<MoveBlocksQ1>(controller, "Qblock", 6);
		Blocks<MoveBlocksW1>(controller, "Wblock", 6);
		Blocks<MoveBlocksE1>(controller, "Eblock", 3);
		new GameObject("EndLine").AddComponent<EndLine1>().GoTo = 2;
		new GameObject("RightOrb").AddComponent<Orbs1>().side = 1;
		new GameObject("LeftOrb").AddComponent<Orbs1>().side = 0;
	}

	static void LevelTwo()
	{
		ButtonControllerLevelTwo controller = new GameObject("ButtonControllerLevelTwo").AddComponent<ButtonControllerLevelTwo>();
		Blocks<MoveBlocksQ1>(controller, "Qblock", 7);
		Blocks<MoveBlocksW1>(controller, "Wblock", 8);
		Blocks<MoveBlocksE1>(controller, "Eblock", 4);
		Blocks<MoveBlocksR1>(controller, "Rblock", 5);
		GameObject score = new GameObject("Score");
		score.AddComponent<Score1>();
		new GameObject("ScoreLine").AddComponent<ScoreOrbLevelTwo>();
		GameObject start = StartPoint("Start");
		foreach (string name in new[] { "Orb1", "Orb2" })
		{
			// Both orbs share the Score object and the Start point's transform, and each is worth
			// one point.
			ScoreOrbsWorking orb = new GameObject(name).AddComponent<ScoreOrbsWorking>();
			orb.pos = start.transform;
			orb.score = score;
			orb.points = 1;
		}
		new GameObject("EndLine").AddComponent<EndLine2>();
		Endlevel2 end = new GameObject("EndOrb").AddComponent<Endlevel2>();
		end.core = score;
		end.GoTo = 4;
		// des and NextOrb point at the orb itself; Instantiate redirects fields that point at the
		// original to the copy, so a copy points at itself too.
		ScoreOrbBroken broken = new GameObject("BrokenOrb").AddComponent<ScoreOrbBroken>();
		broken.des = broken.gameObject;
		broken.NextOrb = broken.gameObject;
		broken.pos = start.transform;
	}

	static void LevelThree()
	{
		ButtonControllerLevelThree controller = new GameObject("ButtonControllerLevelThree").AddComponent<ButtonControllerLevelThree>();
		Blocks<MoveBlocksQ1>(controller, "Qblock", 5);
		Blocks<MoveBlocksW1>(controller, "Wblock", 6);
		Blocks<MoveBlocksE1>(controller, "Eblock", 7);
		Blocks<MoveBlocksR1>(controller, "Rblock", 6);
		GameObject progress = new GameObject("Progress");
		progress.AddComponent<LevelThreeProgression>().GoTo = 6;
		// Four good and two bad bars all report to the one Progress object.
		Bars<GoodBarLevelThree, GoodOrbsLevelThree>("Good", 4, progress);
		Bars<BadBarLevelThree, BadOrbsLevelThree>("Bad", 2, progress);
	}

	static void LevelFour()
	{
		ButtonControllerLevelFour controller = new GameObject("ButtonControllerLevelFour").AddComponent<ButtonControllerLevelFour>();
		Blocks<MoveBlocksQ1>(controller, "Qblock", 8);
		Blocks<MoveBlocksW1>(controller, "Wblock", 10);
		Blocks<MoveBlocksE1>(controller, "Eblock", 8);
		Blocks<MoveBlocksR1>(controller, "Rblock", 10);
		// Dust is an empty object shared by all the rocks of this level; the tests count the
		// copies of it, named Dust(Clone).
		GameObject dust = new GameObject("Dust");
		Rocks<RockBlockQ, SignBlockQ>(controller, "Qrock", dust);
		Rocks<RockBlockW, SignBlockW>(controller, "Wrock", dust);
		Rocks<RockBlockE, SignBlockE>(controller, "Erock", dust);
		Rocks<RockBlockR, SignBlockR>(controller, "Rrock", dust);
		GameObject progress = new GameObject("Progress");
		progress.AddComponent<LevelFourData>().GoTo = 8;
		Bars<GoodBarLevelFour, GoodOrbsLevelFour>("Good", 6, progress);
		Bars<BadBarLevelFour, BadOrbsLevelFour>("Bad", 1, progress);
	}

	static void LevelFive()
	{
		// Level five has no controller holding the blocks; both ends share the one Score object,
		// and each orb gets its own start point.
		GameObject score = new GameObject("Score");
		score.AddComponent<LevelFiveData>().GoTo = 10;
		new GameObject("PositiveEnd").AddComponent<PositiveEnd>().Score = score;
		new GameObject("NegativeEnd").AddComponent<NegativeEnd>().Score = score;
		new GameObject("PositiveOrb").AddComponent<PositiveOrb>().pos = StartPoint("PositiveStart").transform;
		new GameObject("NegativeOrb").AddComponent<NegativeOrb>().pos = StartPoint("NegativeStart").transform;
		Block<MoveBlocksQ>("Qblock");
		Block<MoveBlocksW>("Wblock");
		Block<MoveBlocksE>("Eblock");
		Block<MoveBlocksR>("Rblock");
		GameObject dust = new GameObject("Dust");
		Rock<RockBlockQ>("Qrock", dust);
		Rock<RockBlockW>("Wrock", dust);
		Rock<RockBlockE>("Erock", dust);
		Rock<RockBlockR>("Rrock", dust);
		new GameObject("Qsign").AddComponent<SignBlockQ>();
		new GameObject("Wsign").AddComponent<SignBlockW>();
		new GameObject("Esign").AddComponent<SignBlockE>();
		new GameObject("Rsign").AddComponent<SignBlockR>();
		new GameObject("SwitchBoard").AddComponent<SwitchBoard>();
		// Qgate is a block of its own kind, the one that the SwitchBoard's Q button slides.
		Block<MoveBlocksQ2>("Qgate");
		new GameObject("Toggle").AddComponent<Toggle>();
	}

	static void LevelSix()
	{
		GameObject progress = new GameObject("Progress");
		progress.AddComponent<LevelSixData>().GoTo = 12;
		Bars<GoodBarLevelSix, GoodOrbsLevelSix>("Good", 4, progress);
		Bars<BadBarLevelSix, BadOrbsLevelSix>("Bad", 2, progress);
		// RandomStart is handed all three start points, each at (0, 5, 0).
		RandomStart random = new GameObject("RandomStart").AddComponent<RandomStart>();
		random.one = StartPoint("Start1");
		random.two = StartPoint("Start2");
		random.three = StartPoint("Start3");
	}

	static GameObject StartPoint(string name)
	{
		GameObject start = new GameObject(name);
		// The position the tests expect a sent-back orb at.
		start.transform.position = new Vector3(0, 5, 0);
		return start;
	}

	// A sliding block at x 0 that slides out to x -1 and back in to x 0.
	static GameObject Block<T>(string name) where T : MonoBehaviour, new()
	{
		// No position is set, so the block starts at the origin.
		GameObject block = new GameObject(name);
		Set(block.AddComponent<T>(), "OUTX", -1.0);
		return block;
	}

	static void Blocks<T>(MonoBehaviour controller, string prefix, int count) where T : MonoBehaviour, new()
	{
		// Fields and objects are numbered from 1, e.g. prefix Qblock with count 3 gives Qblock1,
		// Qblock2 and Qblock3, each object named as its field.
		for (int i = 1; i <= count; i++)
			Set(controller, prefix + i, Block<T>(prefix + i));
	}

	static GameObject Rock<T>(string name, GameObject dust) where T : MonoBehaviour, new()
	{
		GameObject rock = new GameObject(name);
		Set(rock.AddComponent<T>(), "dust", dust);
		return rock;
	}

	// Level four's rock 1 and signs 2 to 6 of one key.
	static void Rocks<TRock, TSign>(MonoBehaviour controller, string prefix, GameObject dust) where TRock : MonoBehaviour, new() where TSign : MonoBehaviour, new()
	{
		Set(controller, prefix + 1, Rock<TRock>(prefix + 1, dust));
		for (int i = 2; i <= 6; i++)
		{
			GameObject sign = new GameObject(prefix + i);
			sign.AddComponent<TSign>();
			Set(controller, prefix + i, sign);
		}
	}

	// Bars that count to the progress object, and the orbs that light them.
	static void Bars<TBar, TOrb>(string kind, int count, GameObject progress) where TBar : MonoBehaviour, new() where TOrb : MonoBehaviour, new()
	{
		for (int i = 1; i <= count; i++)
		{
			// Names run GoodBar1, GoodOrb1 and so on; nothing links an orb to its bar, the hit
			// lines of the input pair them by name.
			Set(new GameObject(kind + "Bar" + i).AddComponent<TBar>(), "prog", progress);
			new GameObject(kind + "Orb" + i).AddComponent<TOrb>();
		}
	}

	// Sets a script's inspector field by its name.
	static void Set(object script, string field, object value)
	{
		// GetField finds public fields only; a missing name gives null and a
		// NullReferenceException, and a value of the wrong type makes SetValue throw.
		script.GetType().GetField(field).SetValue(script, value);
	}
}
