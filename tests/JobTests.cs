using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>One short test a job of the game, played through the example's scene as a player does.</summary>
public class JobTests
{
    [Fact]
    public void TrialLicenceRunsOutAndResumeReloads()
    {
        var screen = Play.Start();
        Assert.Contains("Click me to enter registration key.", screen);
        Assert.Contains("opened: http", Play.Run("click " + Loop.buttons.First(b => b.label.StartsWith("Buy")).label));
        Assert.Contains("text License: wrongkey", Play.Run("click Click me to enter registration key.", "type wrongkey"));
        Assert.DoesNotContain("text License", Play.Run("key backspace"));
        Play.Run("type wrongkey", "frames 5");
        Assert.NotEqual(2, license.carnum);
        Assert.NotEqual(2, PlayerPrefs.GetInt("carnum"));
        Assert.Contains("Click me to enter registration key.", Play.Run("click Click me to resume game."));

        screen = Play.Run("wait 121");
        Assert.Contains("text License: Tine is up.", screen);
        Assert.Contains("pictures: splash4", screen);
        float frozen = Time.time;
        Assert.DoesNotContain("Ambulance", Play.Run("key escape"));
        Play.Run("frames 10");
        Assert.Equal(frozen, Time.time);

        var before = Play.Obj("License");
        screen = Play.Run("click Click me to resume game.");
        Assert.False((bool)before);
        Assert.NotSame(before, Play.Obj("License"));
        Assert.Contains("Click me to enter registration key.", screen);
        Assert.DoesNotContain("splash4", screen);
        Assert.True(Time.time > frozen);
        Assert.Equal(1, license.endtime);
    }

    [Fact]
    public void PauseMenuChoosesEachVehicleAndParksTheOthers()
    {
        Play.Start();
        var vehicles = new[] {
            ("Ambulance", "Ambulance", "camera10"), ("Skateboard", "Skateboard", "camera11"), ("Stealth Car", "StealthCar", "camera12"),
            ("BeachBug", "BeachBug", "camera2"), ("Fcar", "Fcar", "camera4"), ("Lambo", "Lambo", "camera5"),
            ("Monster", "Monster", "camera6"), ("Pickup", "Pickup", "camera7"), ("Tractor", "Tractor", "camera8"),
            ("Maze Rover", "Dodge_Charger", "camera3"), ("Pool Table Racer", "Swat", "camera9") };
        foreach (var (button, name, camera) in vehicles)
        {
            Assert.Contains(button, Play.Run("key escape"));
            Assert.Equal(0f, Time.timeScale);
            var screen = Play.Run("click " + button);
            Assert.Equal(1f, Time.timeScale);
            Assert.DoesNotContain("Quit Program", screen);
            Assert.Contains("cameras: " + camera + "\n", screen);
            foreach (var other in vehicles.Select(v => v.Item2).Append("RedCar"))
            {
                var drive = other == "StealthCar" ? (Behaviour)Play.Get<JoeCar>(other) : Play.Get<Car>(other);
                Assert.Equal(other == name, drive.enabled);
                Assert.Equal(other == name ? 0f : 1f, Play.Get<Rigidbody>(other).drag);
            }
        }

        foreach (var (name, start) in new[] { ("Ambulance", new Vector3(964, 92, 908)), ("Pickup", new Vector3(972, 92, 935)) })
        {
            Play.Run("key escape", "click " + name);
            Play.Run("move " + name + " 0 92 0", "key escape", "click Reset vehicle position.");
            Assert.Equal(start, Play.Obj(name).transform.position);
        }
        // A reset also restores the heading, however the vehicle was turned before it.
        foreach (var (button, name, heading) in new[] {
            ("Maze Rover", "Dodge_Charger", Quaternion.Euler(2.45906f, 92.10892f, 0)), ("Pool Table Racer", "Swat", Quaternion.Euler(359.7632f, 270f, 358.5035f)) })
        {
            Play.Run("key escape", "click " + button, "move " + name + " 0 92 0 0 45 0", "key escape", "click Reset vehicle position.");
            Assert.Equal(heading, Play.Obj(name).transform.rotation);
        }
    }

    [Fact]
    public void ColourPicturesPaintTheCarBody()
    {
        Play.Start();
        var body = Play.Get<Renderer>("RedCarBody");
        foreach (var (picture, texture) in new[] {
            ("Bluecar", "CAR_body_blue"), ("Blackcar", "CAR_body_black"), ("Greencar", "CAR_body_green"), ("Orangecar", "CAR_body_orange"),
            ("Violetcar", "CAR_body_violet"), ("Primercar", "CAR_body_primer"), ("Whitecar", "CAR_body_white"), ("Redcar", "CAR_body") })
        {
            var screen = Play.Run("key escape", "click " + picture);
            Assert.Equal(texture, body.material.mainTexture.name);
            Assert.Equal(1f, Time.timeScale);
            Assert.DoesNotContain("Quit Program", screen);
        }
    }

    [Fact]
    public void DrivingTurnsAxesIntoTorqueSteeringGearsAndCameras()
    {
        Play.Start();
        var car = Play.Get<Car>("RedCar");
        var needle = car.Tacho_meter.transform;
        var wheel = Play.Obj("SteeringWheel").transform;
        var idleNeedle = needle.rotation;
        var idleWheel = wheel.rotation;
        var screen = Play.Run("spin RedCar 1000", "axis Vertical 1", "axis Horizontal 1");
        Assert.Equal(1, car.CurrentGear);
        Assert.Equal(600 / 2.71f, car.BackLeftWheel.motorTorque, 3);
        Assert.Equal(35f, car.FrontLeftWheel.steerAngle, 3);
        Assert.NotEqual(idleNeedle, needle.rotation);
        Assert.NotEqual(idleWheel, wheel.rotation);
        Assert.Contains("cameras: view3\n", Play.Run("key 3"));
        Assert.Contains("cameras: camera1\n", Play.Run("key 1"));
        Play.Run("wait 2");
        Assert.True((Play.Obj("camera1").transform.position - car.transform.position).magnitude < 12);

        screen = Play.Run("key escape", "click Stealth Car");
        Assert.Contains("text Tach: Press 2 for driver view -- Press 1 for over view.", screen);
        Assert.Equal(0.24f, Play.Get<AudioSource>("TachSound").volume);
        Assert.Contains("cameras: camera13\n", Play.Run("key 2"));
        Assert.Contains("cameras: camera12\n", Play.Run("key 1"));
    }

    [Fact]
    public void TimesTablesAskBuildTheWallAndPraiseTheRightPocket()
    {
        Play.Start();
        var screen = Play.Run("key escape", "click Pool Table Racer", "click Times tables");
        int a = Tables.mult3, b = Tables.mult4, right = Tables.tot;
        Assert.Contains($"text Tables: What is {a} times {b} ?", screen);
        var shown = Enumerable.Range(1, 6).Select(i => int.Parse(Play.Get<TextMesh>("Sphere" + i).text)).ToList();
        Assert.Equal(a * b, shown[right - 1]);
        Assert.Single(shown, p => p == a * b);
        Assert.Equal(a * b, Loop.Objects.Count(o => o.name == "Wall(Clone)"));
        Assert.NotNull(Play.Get<Renderer>("WarningPicture").material.mainTexture);

        screen = Play.Run($"enter Pocket{right % 6 + 1} Cueball");
        Assert.Equal(0, Score.score);
        Assert.Contains("What is", screen);
        screen = Play.Run("move Swat 880 133 1090 0 45 0", $"enter Pocket{right} Cueball");
        Assert.Matches($"text Tables: [A-Za-z ]+!!   {a} times {b}  =  {a * b}\n", screen);
        Assert.Equal(Quaternion.Euler(359.7632f, 270f, 358.5035f), Play.Obj("Swat").transform.rotation);
        Assert.Equal(2000, Score.score);
        Assert.Contains("sound started: Cheer", screen);
        Play.Run("frames 100");
        Assert.Equal(0, Loop.Objects.Count(o => o.name == "Wall(Clone)"));
        Play.Run("move Cueball 880 100 1090", "frames 2");
        Assert.Equal(new Vector3(883.1628f, 133.9637f, 1093.197f), Play.Obj("Cueball").transform.position);
    }

    [Fact]
    public void RampJumperAndScrambleShowWordsOnTheRampsAndPraiseTheRightOne()
    {
        Play.Start();
        var screen = Play.Run("enter Leavetrig2 RedCar");
        Assert.Contains("Ramp Jumper | Scramble | Dictionary", screen);
        Assert.DoesNotContain("Ramp Jumper", Play.Run("enter Leavetrig1 RedCar"));
        screen = Play.Run("enter Leavetrig2 RedCar", "click Ramp Jumper");
        var ramp = Play.Get<Rampwords>("Rampwords");
        string word = ramp.words[Rampwords.numword].ToLower(), sentence = ramp.sentences[Rampwords.numword];
        int right = Tables.tot;
        Assert.Contains("text Rampwords: " + sentence.Replace(ramp.words[Rampwords.numword].Trim(), "___"), screen);
        Assert.Equal(word, Play.Get<TextMesh>("Ramp" + right).text);
        Play.Run($"enter Ramp{right % 4 + 1} RedCar");
        Assert.Equal(0, Score.score);
        screen = Play.Run($"enter Ramp{right} RedCar");
        Assert.Matches("text Rampwords: [A-Za-z ]+!!   " + System.Text.RegularExpressions.Regex.Escape(sentence), screen);
        Assert.Equal(2000, Score.score);
        Assert.Contains("sound started: Ahh", screen);

        Play.Run("enter Leavetrig2 RedCar", "click Scramble");
        word = ramp.words[Rampwords.numword].ToLower();
        Assert.Equal(string.Concat(word.OrderBy(c => c)), Play.Get<TextMesh>("Ramp" + Tables.tot).text);

        // This start picks "many" for "Many players stood politely in line.": the word is blanked whatever its case.
        Play.Start(675);
        Assert.Contains("text Rampwords: ___ players stood politely in line.\n", Play.Run("enter Leavetrig2 RedCar", "click Ramp Jumper"));
    }

    [Fact]
    public void DictionaryShowsADefinitionAndPraisesTheRightWord()
    {
        Play.Start();
        var screen = Play.Run("enter Leavetrig2 RedCar", "click Dictionary");
        var dictionary = Play.Get<Dictionary>("Rampwords");
        string word = dictionary.dictwords[Rampwords.numword].ToString(), meaning = (string)dictionary.dictans[Rampwords.numword];
        int right = Tables.tot;
        Assert.Contains("text Rampwords: " + meaning + "\n", screen);
        Assert.Equal(word.ToLower(), Play.Get<TextMesh>("Ramp" + right).text);
        Play.Run($"enter Ramp{right % 4 + 1} RedCar");
        Assert.Equal(0, Score.score);
        Assert.Contains($"   {word} means {meaning}.\n", Play.Run($"enter Ramp{right} RedCar"));
        Assert.Equal(2000, Score.score);
    }

    [Fact]
    public void TextDriverFlashesAWordAndPraisesItTyped()
    {
        Play.Start();
        Play.Run("key escape", "click Text Driver");
        var screen = Play.Run("click FlashWord");
        string word = Rampwords.words1;
        Assert.Contains("text Entrancemess: " + word + "\n", screen);
        Assert.DoesNotContain("text Entrancemess: " + word, Play.Run("wait 3"));
        Assert.Contains("text Inputtext: " + word + "x\n", Play.Run("type " + word + "x"));
        Assert.DoesNotContain("text Inputtext", Play.Run("key backspace"));
        Assert.Contains("text WordFlashDisplay: " + word + "\n", Play.Run("click Show It Again"));
        Assert.DoesNotContain("text WordFlashDisplay", Play.Run("wait 3.1"));

        screen = Play.Run("type " + word);
        Assert.Contains($"text Inputtext: Great work!  You got the word {word}.", screen);
        Assert.Contains("sound started: HarSound", screen);
        Assert.Equal(0, Score.score);
        Play.Run("wait 3.1");
        Assert.Equal(500, Score.score);
        Assert.DoesNotContain("FlashWord", Play.Run("key escape", "click Stop Flashword"));
    }

    [Fact]
    public void SeekDriverScoresTheHintedTargetOnly()
    {
        Play.Start();
        var screen = Play.Run("key escape", "click Seek Driver");
        int wanted = PauseMenuScript.treasnum;
        Assert.Contains("text Treasure: " + Play.Get<Treasure>("Treasure").treasword[wanted], screen);
        Play.Run("mouseup " + RuleTests.SeekTargets[(wanted + 1) % 19]);
        Assert.Equal(0, Score.score);
        Play.Run("mouseup " + RuleTests.SeekTargets[wanted]);
        Assert.Equal(1000, Score.score);
        Assert.DoesNotContain("text Treasure", Play.Run("key escape", "click Stop Seek Driver"));
    }

    [Fact]
    public void MazeRoverCountsHitsAndOpensTheExitAndFence()
    {
        Play.Start();
        var screen = Play.Run("key escape", "click Maze Rover");
        Assert.Contains("text FindinMaze: Find the Green Charger and try to hit it.\n The Ninjas will help you.", screen);
        var rover = Play.Obj("Dodge_Charger").transform;
        screen = Play.Run("move Dodge_Charger 1000 92 1000 0 45 0", "hit spider Dodge_Charger");
        Assert.Contains("Some of the Ninjas may help you.", screen);
        Assert.False(Play.Get<Renderer>("ninja1").enabled);
        Assert.Equal(new Vector3(1038.67f, 91.9478f, 989.3008f), rover.position);
        Assert.Equal(Quaternion.Euler(2.45906f, 180, 0.534839f), rover.rotation);
        Assert.Equal(2000, Score.score);

        Play.Run("exit Exittrig Dodge_Charger");
        Assert.True(Play.Get<Collider>("Exit").isTrigger);
        Play.Run("exit Exit Dodge_Charger");
        Assert.Equal(3000, Score.score);
        Assert.False(Play.Get<Collider>("Exit").isTrigger);

        Play.Run("enter TrigBox Dodge_Charger", "frames 1");
        Assert.False(Play.Get<Renderer>("Fence").enabled);
        Assert.True(Play.Get<Collider>("Fence").isTrigger);
        Play.Run("exit TrigBox Dodge_Charger", "frames 1");
        Assert.True(Play.Get<Renderer>("Fence").enabled);
        Assert.False(Play.Get<Collider>("Fence").isTrigger);
    }

    [Fact]
    public void TimerShowsGameTimeUntilStopped()
    {
        Play.Start();
        Play.Run("click Start Timer");
        Assert.Contains("text Timer: Minutes = 1   Seconds = 1\n", Play.Run("wait 61"));
        Play.Run("click Stop Timer");
        Assert.Contains("text Timer: Minutes = 1   Seconds = 1\n", Play.Run("wait 5"));
    }

    [Fact]
    public void QuitSavesTheScoreAsHiScoreForTheNextStart()
    {
        Assert.Contains("text Score: Score = 0\n", Play.Start());
        Assert.Contains("text Score: Score = 2000\n", Play.Run("key escape", "click Maze Rover", "hit spider Dodge_Charger"));
        Play.Run("key escape", "click Quit Program");
        Assert.True(Loop.quit);
        Assert.Contains("text Score: Score = 2000\n", Play.Start(keepPrefs: true));
    }

    [Fact]
    public void CreditsAndHintsShowTheirPicturesUntilPlayIsClicked()
    {
        Play.Start();
        var screen = Play.Run("key escape", "click Credits");
        Assert.Contains("pictures: splash1\n", screen);
        Assert.Equal(0f, Time.timeScale);
        screen = Play.Run("click Click to Play Game");
        Assert.Contains("pictures: \n", screen);
        Assert.Equal(1f, Time.timeScale);

        screen = Play.Run("key escape", "click Hints");
        Assert.Contains("pictures: splash2 splash3\n", screen);
        Assert.Contains("sound started: soundEmitter", screen);
        Assert.True(Play.Run("wait 1") != null && Play.Get<AudioSource>("soundEmitter").isPlaying);
        screen = Play.Run("click Click to Play Game");
        Assert.Contains("sound stopped: soundEmitter", screen);
        Assert.Contains("pictures: \n", screen);
    }

    [Fact]
    public void SceneryReactsToTheDriver()
    {
        var screen = Play.Start();
        Assert.Contains("text Escape: Press ESC key for Menu.", screen);
        Assert.Contains("sound started: Siren", Play.Run("key escape", "click Ambulance"));
        Assert.True(Play.Get<AudioSource>("Siren").loop);
        Assert.Contains("sound stopped: Siren", Play.Run("key escape"));
        Play.Run("click Redcar");

        Play.Run("enter billhit RedCar");
        Assert.Equal("no", Play.Get<Animation>("bill").queue[0]);
        Assert.StartsWith("attack ", Play.Get<Animation>("bill").queue[1]);
        Play.Run("exit billhit RedCar");
        Assert.Equal(new[] { "idle 1" }, Play.Get<Animation>("bill").queue);
        Play.Run("enter dwarfhit RedCar");
        Assert.Equal(new[] { "no", "block" }, Play.Get<Animation>("dwarf").queue);
        Assert.Equal(0.2f, Play.Get<Animation>("ant")["idle"].speed);

        PauseMenuScript.treas = 1;
        PauseMenuScript.treasnum = 0;
        Play.Run("mouseup ninjabrown");
        Assert.Equal(new[] { "swipe spin sword", "back flip" }, Play.Get<Animation>("ninjabrown").queue);

        Assert.Contains("sound started: Waterramp", Play.Run("enter WaterSplash RedCar"));
        Assert.Contains("sound stopped: Waterramp", Play.Run("exit WaterSplash RedCar"));
        Play.Run("exit SoundZone RedCar", "wait 1.1");
        Assert.Equal(0f, Play.Get<AudioSource>("RedCar").volume);
        Play.Run("enter SoundZone RedCar", "wait 1.1");
        Assert.Equal(1f, Play.Get<AudioSource>("RedCar").volume);
        Assert.Contains("sound started: RedCar (crashClip) at volume", Play.Run("hit RedCar Fcar"));

        Play.Run("enter WaterZone RedCar");
        Assert.True(Play.Get<Renderer>("nearWaterObject").enabled);
        Assert.False(Play.Get<Renderer>("farWaterObject").enabled);
        Play.Run("exit WaterZone RedCar");
        Assert.False(Play.Get<Renderer>("nearWaterObject").enabled);
    }
}
