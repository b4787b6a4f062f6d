/*
 * Tests for the game's rules, run one at a time because the shared static state is reset by
 * Play.Start at the top of each test. Each test then either drives the game through typed commands
 * with Play.Run, or sets scripts' static fields and calls their methods directly. It then asserts
 * on the screen text, the static fields or the state of the components.
 */
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The rules the jobs rest on: their branches, limits and error paths.</summary>
public class RuleTests
{
    /// <summary>Seek Driver's targets, by the hint number that each answers.</summary>
    public static readonly string[] SeekTargets = {
        "ninjabrown", "redant", "redspider", "orangedog", "largecat", "smallcat", "cow", "darkdog", "dragon", "pigy",
        "eagle", "locust", "ostrich", "penguin", "turtle", "surf", "head", "raptor", "owl" };

    [Fact]
    public void TimesTablesOffersSixDistinctWrongProducts()
    {
        Play.Start();
        var tables = Play.Get<Tables>("Tables");
        for (int seed = 0; seed < 50; seed++)
        {
            UnityEngine.Random.seed = seed;
            // With the product fixed at 12, the first slot is skipped. Slots 1 to 6 must hold six
            // different numbers, none of them 12, across fifty seeds of Random.
            Tables.lans = 12;
            tables.values = new float[7];
            tables.getProduct();
            var products = tables.values.Skip(1).ToList();
            Assert.Equal(6, products.Distinct().Count());
            Assert.DoesNotContain(12f, products);
        }
    }

    [Fact]
    public void LicenceTrialLastsItsFull120SecondsAndAWrongKeyNeverRegisters()
    {
        Play.Start();
        Play.Run("click Click me to enter registration key.", "type not-a-key");
        var screen = Play.Run("click Click me to resume game.", "wait 120");
        Assert.DoesNotContain("Tine is up.", screen);
        // At exactly 120 seconds the limit message is not yet shown and license.endtime still
        // equals 1.
        Assert.Equal(1, license.endtime);
        // Another 1.1 seconds crosses the limit: time stops with Time.timeScale 0 and the
        // registration link is gone.
        screen = Play.Run("wait 1.1");
        Assert.Contains("Tine is up.", screen);
        Assert.Equal(0f, Time.timeScale);
        Assert.DoesNotContain("Click me to enter registration key.", screen);
        // The rejected key typed earlier must not have set carnum to 2.
        Assert.NotEqual(2, license.carnum);
    }

    [Fact]
    public void RampwordsBlanksTheWholeWordEvenWithSpacesAroundIt()
    {
        Play.Start();
        var ramp = Play.Get<Rampwords>("Rampwords");
        // Two cases: the first word with spaces around it, and the one-letter word "a".
        int spaced = System.Array.FindIndex(ramp.words, w => w != w.Trim());
        int single = System.Array.IndexOf(ramp.words, "a");
        foreach (int index in new[] { spaced, single })
        {
            Rampwords.numword = index;
            PauseMenuScript.rampword = 2;
            // Substring(16) drops the prefix "text Rampwords: ", which is 5 plus 11 characters.
            string shown = Play.Run("frames 1").Split('\n').First(l => l.StartsWith("text Rampwords: ")).Substring(16);
            Assert.Contains("___", shown);
            // An equal word count shows the blank replaced exactly one whole word.
            Assert.Equal(ramp.sentences[index].Split(' ').Length, shown.Split(' ').Length);
            // Padding both sides with spaces matches the word only as a whole token.
            Assert.DoesNotContain(" " + ramp.words[index].Trim() + " ", " " + shown + " ");
        }
    }

    [Fact]
    public void ScrambleAndDictionaryOfferFourDistinctWordsWithTheAnswerInSlotTot()
    {
        Play.Start();
        var ramp = Play.Get<Rampwords>("Rampwords");
        var dictionary = Play.Get<Dictionary>("Rampwords");
        for (int seed = 0; seed < 20; seed++)
        {
            UnityEngine.Random.seed = seed;
            // Even seeds test Scramble and odd seeds test Dictionary, each after RedCar enters
            // Leavetrig2.
            Play.Run("enter Leavetrig2 RedCar", seed % 2 == 0 ? "click Scramble" : "click Dictionary");
            var offered = new[] { Rampwords.words1, Rampwords.words2, Rampwords.words3, Rampwords.words4 };
            string answer = seed % 2 == 0 ? ramp.words[Rampwords.numword].ToLower() : dictionary.dictwords[Rampwords.numword].ToString().ToLower();
            Assert.Equal(4, offered.Distinct().Count());
            // Tables.tot is the 1-based slot of the answer; a scrambled answer is its letters
            // sorted, so "cat" is offered as "act".
            Assert.Equal(seed % 2 == 0 ? string.Concat(answer.OrderBy(c => c)) : answer, offered[Tables.tot - 1]);
            if (seed % 2 == 0) Assert.All(offered, w => Assert.Equal(string.Concat(w.OrderBy(c => c)), w));
        }
    }

    [Fact]
    public void FlashWordsHaveNoHiddenSpaces()
    {
        Play.Start();
        var words = Play.Get<Entrancemess>("Entrancemess").words.Cast<string>().ToList();
        // The list must hold 684 words, none with leading or trailing whitespace.
        Assert.Equal(684, words.Count);
        Assert.All(words, w => Assert.Equal(w.Trim(), w));
    }

    [Fact]
    public void EachSeekTargetScoresOnlyForItsOwnHint()
    {
        Play.Start();
        PauseMenuScript.treas = 1;
        for (int target = 0; target < 19; target++)
            for (int hint = 0; hint < 19; hint++)
            {
                // 19 targets times 19 hints gives 361 clicks; only the matching pair adds 1000 to
                // the score.
                PauseMenuScript.treasnum = hint;
                int before = Score.score;
                Play.Run("mouseup " + SeekTargets[target]);
                Assert.Equal(target == hint ? before + 1000 : before, Score.score);
            }
    }

    [Fact]
    public void MazeHitsHideTheNinjasInTurnThenMoveTheSpider()
    {
        Play.Start();
        Play.Run("key escape", "click Maze Rover");
        var ninjas = new[] { "ninja1", "ninjablue", "ninjagreen", "ninjawhite", "ninjared" };
        for (int hit = 1; hit <= 5; hit++)
        {
            // Each of the first five hits raises counttrig by one and hides one more ninja, in the
            // listed order.
            Play.Run("hit spider Dodge_Charger");
            Assert.Equal(hit, PauseMenuScript.counttrig);
            Assert.Equal(ninjas.Take(hit), ninjas.Where(n => !Play.Get<Renderer>(n).enabled));
        }
        var points = new[] { new Vector3(997f, 91.85f, 1197f), new Vector3(1226f, 91.7f, 977.1229f), new Vector3(1121f, 91.7859f, 1059.907f) };
        // The third point sends counttrig back to 5, and the hint with it.
        foreach (var (point, hint) in points.Zip(new[] { "Good luck!", "Good luck!", "Some of the Ninjas may help you." }))
        {
            Assert.Contains(hint, Play.Run("hit spider Dodge_Charger"));
            Assert.Equal(point, Play.Obj("spider").transform.position);
        }
        Assert.Equal(5, PauseMenuScript.counttrig);
        // The score after all eight hits must total 16000.
        Assert.Equal(16000, Score.score);
    }

    [Fact]
    public void CarAndJoeCarPickGearsFromWheelRpmAndTorqueFromTheAxes()
    {
        Play.Start();
        var car = Play.Get<Car>("RedCar");
        var joe = Play.Get<JoeCar>("StealthCar");
        Play.Run("axis Vertical -0.5");
        // Up: the lowest gear that keeps rpm under 3000; down: the highest that keeps it over 1000;
        // where no gear does, or between the two, the gear stays.
        foreach (var (rpm, from, to) in new[] { (1000f, 0, 1), (4000f, 2, 2), (1000f, 5, 4), (200f, 1, 1), (400f, 1, 1) })
        {
            car.CurrentGear = from;
            Play.Run("spin RedCar " + rpm);
            Assert.Equal(to, car.CurrentGear);
            // Torque is the axis times 600 divided by the gear's ratio, so an axis of -0.5 gives
            // -300 / GearRatio[to].
            Assert.Equal(-0.5f * 600 / car.GearRatio[to], car.BackRightWheel.motorTorque, 3);
        }
        Play.Run("key escape", "click Stealth Car");
        joe.CurrentGear = 0;
        joe.rigidbody.velocity = new Vector3(0, 0, 30);
        Play.Run("spin StealthCar 1000", "axis Horizontal 1");
        Assert.Equal(1, joe.CurrentGear);
        // JoeCar uses 250 and a gear-1 ratio of 2.71, so -125 / 2.71 is about -46.126.
        Assert.Equal(-0.5f * 250 / 2.71f, joe.BackLeftWheel.motorTorque, 3);
        Assert.Equal(22.5f, joe.FrontLeftWheel.steerAngle, 3);
    }

    [Fact]
    public void JoeCarLeavingItsHeightBandIsPutBackAndAFlippedCarIsRighted()
    {
        Play.Start();
        Play.Run("key escape", "click Stealth Car");
        var car = Play.Obj("StealthCar").transform;
        // A height of 141 is out of band, so the car is put back at the fixed point and 1000 is
        // taken off the score.
        Play.Run("move StealthCar 700 141 1000", "frames 1");
        Assert.Equal(new Vector3(994, 92.29f, 935), car.position);
        Assert.Equal(-1000, Score.score);
        // Two more frames must not charge the 1000 again.
        Play.Run("frames 2");
        Assert.Equal(-1000, Score.score);

        // A car rolled to z 180 stays flipped through 3.88 seconds.
        Play.Run("move StealthCar 994 92.29 935 0 90 180", "wait 3.88");
        Assert.Equal(180f, car.eulerAngles.z, 2);
        // After 0.2 more seconds it is righted: z returns to 0, y keeps 90, and it is lifted 0.7
        // to 92.99.
        Play.Run("wait 0.2");
        Assert.Equal(0f, car.eulerAngles.z, 2);
        Assert.Equal(90f, car.eulerAngles.y, 2);
        Assert.Equal(92.99f, car.position.y, 2);
    }
}
