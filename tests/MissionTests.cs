/*
 * Runs the mission scenes frame by frame to check several things: the spawned player plane with
 * its HP and launchers, AI aiming and firing, key movement, the forces put on shots, light fading,
 * radar turning and the missile pool. Most tests start a save, open Mission1 and call Wait to run
 * frames. Agent instead clears that scene down to GameData and builds its own agent and targets.
 * Vectors are compared through ToString, so only their printed rounding has to match.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class MissionTests
{
    /// <summary>
    /// The player's plane is the object holding the DamageManager that FindObjectOfType returns.
    /// </summary>
    static GameObject Plane()
    {
        return ((DamageManager)UnityEngine.Object.FindObjectOfType(typeof(DamageManager))).gameObject;
    }

    static int Missiles()
    {
        // Counts only active clones, since pooled copies stay in the object list while switched
        // off.
        return PlayerLoop.objects.Count(go => go.name == "Missile(Clone)" && go.activeInHierarchy);
    }

    static float Facing(GameObject agent, GameObject target)
    {
        // This is the cosine of the angle between the agent's forward and the direction to the
        // target. A value of 1 means dead ahead, and the tests' threshold of 0.9 allows about 26
        // degrees.
        return Vector3.Dot(agent.transform.forward, (target.transform.position - agent.transform.position).normalized);
    }

    // An AI agent with one launcher, and tagged targets, in a scene of their own.
    static GameObject Agent(params Vector3[] targets)
    {
        Play.Start();
        Play.Open("Mission1");
        // GameData is kept and every other object of the mission is destroyed, leaving an empty
        // scene for the agent.
        foreach (GameObject go in PlayerLoop.objects.ToArray())
        {
            if (go.name != "GameData")
                UnityEngine.Object.Destroy(go);
        }
        GameObject agent = new GameObject("Agent");
        agent.AddComponent<AILook>();
        WeaponLauncher launcher = agent.AddComponent<WeaponLauncher>();
        launcher.Missile = PlayerLoop.Prefab("Missile");
        // The agent's own launcher is made its only weapon, so every missile counted comes from
        // it.
        agent.GetComponent<WeaponController>().WeaponLists = new[] { launcher };
        for (int i = 0; i < targets.Length; i++)
        {
            GameObject target = new GameObject("Target" + i);
            target.tag = "Enemy";
            target.transform.position = targets[i];
        }
        return agent;
    }

    static void Wait(int frames)
    {
        for (int i = 0; i < frames; i++)
            PlayerLoop.Frame();
    }

    [Fact]
    public void TheChosenPlaneSpawnsWithItsHP()
    {
        Play.Start();
        Play.Open("Mission1");
        GameObject plane = Plane();
        Assert.Equal("Mig29(Clone)", plane.name);
        // A fresh save gives plane 1 at normal difficulty: 250 HP on the plane and in both
        // GameData fields, three launchers, and sound on.
        Assert.Equal(250, plane.GetComponent<DamageManager>().HP);
        Assert.Equal(250, GameData.gameData.HP);
        Assert.Equal(250, GameData.gameData.startHP);
        Assert.Equal(3, plane.GetComponent<WeaponController>().WeaponLists.Length);
        Assert.Equal(1, AudioListener.volume);
    }

    [Theory]
    [InlineData(1, false, "Mig29", 250)]
    [InlineData(1, true, "Mig29", 100)]
    [InlineData(2, false, "F22", 350)]
    [InlineData(2, true, "F22", 150)]
    [InlineData(3, false, "F86", 450)]
    [InlineData(3, true, "F86", 200)]
    [InlineData(4, false, "F18", 550)]
    [InlineData(4, true, "F18", 250)]
    [InlineData(5, false, "Su35", 700)]
    [InlineData(5, true, "Su35", 300)]
    public void EachPlaneGetsTheHPOfItsDifficulty(int plane, bool veteran, string name, int hp)
    {
        // difficulty=1 is veteran, which lowers HP; plane 3, for example, has 450 normally and 200
        // as veteran.
        Play.Start("palyerPlane=" + plane, "difficulty=" + (veteran ? 1 : 0));
        Play.Open("Melsavia2");
        Assert.Equal(name + "(Clone)", Plane().name);
        Assert.Equal(hp, Plane().GetComponent<DamageManager>().HP);
        Assert.Equal(hp, GameData.gameData.HP);
        Assert.Equal(hp, GameData.gameData.startHP);
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    [InlineData(5)]
    public void OnLevel9ThePlaneKeepsOnlyItsThirdLauncher(int plane)
    {
        Play.Start("palyerPlane=" + plane, "soundOn=0");
        GameData.gameData.currentLevel = 9;
        // Load runs no frame, so the prefabs' third launchers can be given the bomb prefab before
        // the first frame runs.
        PlayerLoop.Load("Mission9");
        SpawnMelsavia spawn = (SpawnMelsavia)UnityEngine.Object.FindObjectOfType(typeof(SpawnMelsavia));
        GameObject bombs = PlayerLoop.Prefab("Bomb");
        foreach (GameObject prefab in new[] { spawn.Mig29, spawn.F22, spawn.F86, spawn.F18, spawn.Su35 })
            prefab.GetComponent<WeaponController>().WeaponLists[2].Missile = bombs;
        PlayerLoop.Frame();
        // The spawned plane keeps a single launcher, the third one, now holding the bombs and
        // sitting on the plane's own copy.
        WeaponLauncher[] launchers = Plane().GetComponent<WeaponController>().WeaponLists;
        Assert.Single(launchers);
        Assert.Same(bombs, launchers[0].Missile);
        Assert.Same(Plane(), launchers[0].gameObject);
        Assert.Equal(0, AudioListener.volume);
    }

    [Fact]
    public void TheWingmanTurnsToTheEnemyAndFires()
    {
        Play.Start();
        Play.Open("Mission1");
        // 120 frames give the wingman time to turn to the enemy and fire.
        Wait(120);
        Assert.True(Facing(Play.Find("Wingman"), Play.Find("Enemy")) > 0.9f);
        Assert.True(Missiles() > 0);
        Assert.Equal(Play.Find("Wingman").transform.position.ToString(), Play.Find("Missile(Clone)").transform.position.ToString());
    }

    [Fact]
    public void TheAgentPicksTheNearestTargetAndHoldsFireUntilItFacesIt()
    {
        // Target1, 10 away behind the agent, is nearer than Target0, 50 ahead, so it is the one
        // chosen. After 5 frames the agent still faces away and holds fire.
        GameObject agent = Agent(new Vector3(0, 0, 50), new Vector3(0, 0, -10));
        Wait(5);
        Assert.Equal(0, PlayerLoop.objects.Count(go => go.name == "Missile(Clone)"));
        Wait(100);
        Assert.True(Facing(agent, Play.Find("Target1")) > 0.9f);
        Assert.True(PlayerLoop.objects.Count(go => go.name == "Missile(Clone)") > 0);
    }

    [Fact]
    public void TheAgentChoosesAgainAfterThreeSeconds()
    {
        // Target0, 10 away, is nearer at first. After 60 frames Target1 moves to 3 away, yet the
        // agent keeps facing Target0 for the next 100 frames and turns to Target1 only in the 100
        // after.
        GameObject agent = Agent(new Vector3(10, 0, 0), new Vector3(-100, 0, 0));
        Wait(60);
        Play.Find("Target1").transform.position = new Vector3(-3, 0, 0);
        Wait(100);
        Assert.True(Facing(agent, Play.Find("Target0")) > 0.9f);
        Wait(100);
        Assert.True(Facing(agent, Play.Find("Target1")) > 0.9f);
    }

    [Theory]
    [InlineData(KeyCode.W, 0, 0, 1)]
    [InlineData(KeyCode.S, 0, 0, -1)]
    [InlineData(KeyCode.A, -1, 0, 0)]
    [InlineData(KeyCode.D, 1, 0, 0)]
    [InlineData(KeyCode.Q, 0, 1, 0)]
    [InlineData(KeyCode.E, 0, -1, 0)]
    public void EachKeyMovesThePlaneOneUnit(KeyCode key, float x, float y, float z)
    {
        Play.Start();
        Play.Open("Mission1");
        Vector3 before = Plane().transform.position;
        PlayerLoop.Frame(null, key);
        Assert.Equal(new Vector3(x, y, z).ToString(), (Plane().transform.position - before).ToString());
    }

    [Fact]
    public void FiredMissilesGetTheirForceAndARandomTorque()
    {
        Play.Start();
        Play.Open("Mission1");
        Wait(60);
        Rigidbody body = PlayerLoop.objects.First(go => go.name == "Missile(Clone)" && go.activeInHierarchy).GetComponent<Rigidbody>();
        // The force is (0, 0, 500). Each torque part is within ±10 and the whole is not exactly
        // (10, 10, 10), which shows the torque is drawn at random.
        Assert.Equal(new Vector3(0, 0, 500).ToString(), body.force.ToString());
        Assert.True(Math.Abs(body.torque.x) <= 10 && Math.Abs(body.torque.y) <= 10 && Math.Abs(body.torque.z) <= 10);
        Assert.NotEqual(new Vector3(10, 10, 10).ToString(), body.torque.ToString());
    }

    [Fact]
    public void ARandomForceIsDrawnWithinItsValue()
    {
        Play.Start();
        GameObject shot = new GameObject("Shot");
        Rigidbody body = shot.AddComponent<Rigidbody>();
        AddForce force = shot.AddComponent<AddForce>();
        force.Force = new Vector3(10, 20, 30);
        force.RandomForce = true;
        force.TurqueForce = new Vector3(1, 2, 3);
        // An AddForce on an object with no Rigidbody also runs in the frame, and the test fails if
        // that throws.
        new GameObject("Unmoved").AddComponent<AddForce>();
        PlayerLoop.Frame();
        Assert.True(Math.Abs(body.force.x) <= 10 && Math.Abs(body.force.y) <= 20 && Math.Abs(body.force.z) <= 30);
        // With RandomForce on, the drawn force, within ±(10, 20, 30), replaces Force and is what
        // the body gets. The torque is applied as set.
        Assert.Equal(body.force.ToString(), force.Force.ToString());
        Assert.Equal(new Vector3(1, 2, 3).ToString(), body.torque.ToString());
    }

    [Fact]
    public void TheFlashFadesByLightMultASecond()
    {
        Play.Start();
        Light light = new GameObject("Flash").AddComponent<FlashLight>().light;
        light.intensity = 4;
        Wait(60);
        // An intensity of 4 falls to about 2 over 60 frames.
        Assert.InRange(light.intensity, 1.99f, 2.01f);
    }

    [Fact]
    public void TheRadarTurnsMinus10DegreesASecond()
    {
        Play.Start();
        Play.Open("Mission1");
        Transform radar = Play.Find("Radar").transform;
        Vector3 before = radar.forward;
        Wait(90);
        // The dot-product bounds bracket cos 15°, about 0.9659. A negative y in the cross product
        // gives the direction of the turn.
        Assert.InRange(Vector3.Dot(before, radar.forward), 0.9657f, 0.9661f);
        Assert.True(Vector3.Cross(before, radar.forward).y < 0);
    }

    [Fact]
    public void ThePoolGivesInactiveCopiesAndGrows()
    {
        Play.Start();
        Play.Open("Mission1");
        ObjectPool pool = Play.Find("Pool").GetComponent<ObjectPool>();
        GameObject[] copies = PlayerLoop.objects.Where(go => go.name == "Missile(Clone)").ToArray();
        // Mission1's pool holds 3 inactive missile copies.
        Assert.Equal(3, copies.Length);
        Assert.All(copies, go => Assert.False(go.activeInHierarchy));
        // The first inactive copy in order is returned; activating it moves the answer on to the
        // next copy.
        Assert.Same(copies[0], pool.getPooledObject());
        copies[0].SetActive(true);
        Assert.Same(copies[1], pool.getPooledObject());
        copies[1].SetActive(true);
        copies[2].SetActive(true);
        // With all 3 copies active and willGrow set, a new inactive copy is made. With willGrow
        // off and no copy free, null comes back.
        GameObject grown = pool.getPooledObject();
        Assert.DoesNotContain(grown, copies);
        Assert.False(grown.activeInHierarchy);
        grown.SetActive(true);
        pool.willGrow = false;
        Assert.Null(pool.getPooledObject());
    }

    [Fact]
    public void ADestroyedPooledObjectTurnsItselfOff()
    {
        Play.Start();
        GameObject missile = new GameObject("Missile");
        // Destroying the component switches the missile off rather than removing it from the
        // scene's objects.
        UnityEngine.Object.Destroy(missile.AddComponent<MelsaviaObject>());
        Assert.False(missile.activeInHierarchy);
        Assert.Contains(missile, PlayerLoop.objects);
    }
}
