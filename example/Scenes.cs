/*
 * Sets up the levels for the text player. Start registers the level names and Build with
 * PlayerLoop, creates the GameData object and asks for the main menu. Build takes an index into
 * names. Each of the first seven names gets a single object with its menu script, with blank
 * textures in that script's public texture fields. Every later name gets the same battle setup: a
 * missile prefab, five armed plane prefabs on the spawner, an enemy, an armed wingman and a few
 * scene objects.
 */
using System;
using System.Reflection;
using UnityEngine;

// The build list and the scenes that the Unity editor would hold: each scene is built from its
// objects when the player loads it.
public static class Scenes
{
    public static readonly string[] names = {
        "MainMenu", "CampaignAllMissions", "Instructions", "ChoosePlane", "Options", "Statistics", "Credits", "Melsavia2",
        "Mission1", "Mission2", "Mission3", "Mission4", "Mission5", "Mission6", "Mission7", "Mission8", "Mission9", "Mission10" };

    /// <summary>
    /// Parallel to the start of names: screens[i] is the script for names[i], so index 3,
    /// "ChoosePlane", gets ChoosePlayerGui.
    /// </summary>
    static readonly Type[] screens = {
        typeof(MainMenuMelsaviaGui), typeof(CampaignAllMissions), typeof(Instructionspepo), typeof(ChoosePlayerGui),
        typeof(OptionsGui), typeof(StatisticsGui), typeof(CreditsGui) };

    // The player's start: the saved game, then the main menu.
    public static void Start()
    {
        PlayerLoop.levels = names;
        PlayerLoop.buildLevel = Build;
        // Made before the first load so GameData's Awake, which AddComponent runs at once, has
        // read the save before any screen starts.
        new GameObject("GameData").AddComponent<GameData>();
        PlayerLoop.Load("MainMenu");
    }

    static void Build(int index)
    {
        if (index < screens.Length)
        {
            Component screen = new GameObject(names[index]).AddComponent(screens[index]);
            // Missing art: a blank texture named after the field.
            foreach (FieldInfo field in screen.GetType().GetFields())
            {
                // Matches Texture and its subclasses; each field gets a new instance of its own
                // declared type, so a Texture2D field gets a Texture2D.
                if (typeof(Texture).IsAssignableFrom(field.FieldType))
                {
                    Texture blank = (Texture)Activator.CreateInstance(field.FieldType);
                    blank.name = field.Name;
                    field.SetValue(screen, blank);
                }
            }
            return;
        }

        GameObject missile = PlayerLoop.Prefab("Missile");
        missile.AddComponent<Rigidbody>();
        AddForce force = missile.AddComponent<AddForce>();
        force.Force = new Vector3(0, 0, 500);
        force.TurqueForce = new Vector3(10, 10, 10);
        force.RandomTurque = true;
        // light is found with GetComponent, so this line needs a Light on the missile once
        // FlashLight has been added.
        missile.AddComponent<FlashLight>().light.intensity = 4;
        missile.AddComponent<MelsaviaObject>();

        SpawnMelsavia spawn = new GameObject("Spawn").AddComponent<SpawnMelsavia>();
        spawn.Mig29 = Plane("Mig29", missile);
        spawn.F22 = Plane("F22", missile);
        spawn.F86 = Plane("F86", missile);
        spawn.F18 = Plane("F18", missile);
        spawn.Su35 = Plane("Su35", missile);

        GameObject enemy = new GameObject("Enemy");
        enemy.tag = "Enemy";
        enemy.transform.position = new Vector3(60, 0, 20);

        GameObject wingman = new GameObject("Wingman");
        wingman.transform.position = new Vector3(-20, 0, 0);
        wingman.AddComponent<AILook>();
        Arm(wingman, missile);

        new GameObject("Radar").AddComponent<Rotate>();
        new GameObject("Floor").AddComponent<BattleCenter>();
        new GameObject("Pool").AddComponent<ObjectPool>().pooledObject = missile;
    }

    static GameObject Plane(string name, GameObject missile)
    {
        GameObject plane = PlayerLoop.Prefab(name);
        // HP and the other public fields are copied to each clone by Instantiate.
        plane.AddComponent<DamageManager>().HP = 100;
        plane.AddComponent<WeaponController>();
        // Arm comes after WeaponController is added because it writes the launchers into that
        // component.
        Arm(plane, missile);
        plane.AddComponent<BasicController>();
        return plane;
    }

    // Three launchers of the missile on the object's WeaponController.
    static void Arm(GameObject owner, GameObject missile)
    {
        // Three separate launcher components on the owner, all firing the same missile;
        // WeaponController.LaunchWeapon takes their indexes 0 to 2.
        WeaponLauncher[] launchers = new WeaponLauncher[3];
        for (int i = 0; i < launchers.Length; i++)
        {
            launchers[i] = owner.AddComponent<WeaponLauncher>();
            launchers[i].Missile = missile;
        }
        owner.GetComponent<WeaponController>().WeaponLists = launchers;
    }
}
