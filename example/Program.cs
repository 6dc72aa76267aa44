// Plays the Unity editor's part: builds the scene in code with every script on it, runs one frame for each line typed,
// calls degisken.Degerbir as a button would, then prints each object still in the scene.
using System;
using System.Collections.Generic;
using UnityEngine;

// Transform.SetParent only records the child, so every position passed to Make is a world
// position, and FirePoint, Wheels and Track do not follow the tank when it moves.
var tank = Make("Panzer_VI_E", 0, 0, 0);
tank.AddComponent<HareketEtme>().speed = 5;
tank.AddComponent<AtesEt>();
var shoot = tank.AddComponent<Shoot>();
shoot.FirePoint = Make("FirePoint", 0, 0, 1, tank).transform;
shoot.Fire = Make("Fire", 0, -100, 0);
shoot.HitPoint = Make("HitPoint", 0, -100, 0);
tank.AddComponent<Lazer>();
tank.AddComponent<DrawRay>();
var wheels = Make("Wheels", 0, 0, 0, tank);
wheels.AddComponent<Roll_Wheels>().rotationSpeed = 2;
for (int i = 1; i <= 2; i++)
{
    // Each wheel's mesh gets a height of i, 1 then 2; the tests expect Wheel2 to turn about half
    // as far as Wheel1 in a frame (0.009 against 0.017).
    Make("Wheel" + i, 0, 0, 0, wheels).AddComponent<MeshFilter>().mesh.bounds = new Bounds(new Vector3(), new Vector3(1, i, 1));
}
var track = Make("Track", 0, 0, 0, tank);
track.AddComponent<Renderer>();
track.AddComponent<Scroll_Track>();

var camera = Make("Main Camera", 0, 2, 0);
// Camera.main returns the first active object with this tag, so without it a script asking for the
// main camera gets null.
camera.tag = "MainCamera";
camera.AddComponent<Camera>();
camera.AddComponent<CameraController>().Panzer_VI_E = tank;
camera.AddComponent<AtesEtt>();
camera.AddComponent<Animator>();
camera.AddComponent<CameraKontrol>();

// The enemies sit straight ahead of the tank at z 10, 20 and 30, with one 10 above it, and each
// needs a collider for Physics.Raycast to see it; the tests expect one shot to remove Dusman1 and
// a second to remove Dusman2.
foreach (var enemy in new[] { Make("Dusman1", 0, 0, 10), Make("Dusman2", 0, 0, 20), Make("Dusman3", 0, 0, 30), Make("DusmanUp", 0, 10, 0) })
{
    enemy.tag = "Dusman";
    enemy.AddComponent<BoxCollider>();
}
// Rock lies behind the tank at z -10, and the tests expect a shot after Mouse X=90, which turns
// the tank 180 degrees, to reach it instead of an enemy.
Make("Rock", 0, 0, -10).AddComponent<BoxCollider>();

var flashlight = Make("Flashlight", 5, 0, 0);
var light = flashlight.AddComponent<Light>();
flashlight.AddComponent<FlipFlop>().Flashlight = flashlight;
flashlight.AddComponent<control>();
flashlight.AddComponent<IntenSity>().light = light;

var kutu = Make("Kutu", 20, 0, 5);
// As a trigger, Kutu gets OnTriggerEnter from Scene.Frame for its scripts on the frame another
// collider first overlaps its unit box.
kutu.AddComponent<BoxCollider>().isTrigger = true;
kutu.AddComponent<BoxColl>();
kutu.AddComponent<Carpma>();
var top = Make("Top", 20, 0, 0);
top.AddComponent<BoxCollider>();
var rotate = top.AddComponent<Rotate>();
rotate.ileri = new Vector3(0, 0, 0.5f);
rotate.donme = new Vector3(0, 0, 10);
Make("Mine", 20, 0, 7).AddComponent<CheckSphere>();

var body = Make("Body", -5, 0, 0);
// The Rigidbody added here is handed to RigitB through its rb field.
body.AddComponent<RigitB>().rb = body.AddComponent<Rigidbody>();
Make("Spinner", -10, 0, 0).AddComponent<transformk>().yon = new Vector3(0, 30, 0);
Make("Cylinder", -15, 0, 0);
var lessons = Make("Lessons", -20, 0, 0);
lessons.AddComponent<Find>();
lessons.AddComponent<NewBehaviourScript>();
lessons.AddComponent<Timer>();
lessons.AddComponent<PartsCodeType>();
lessons.AddComponent<vektorler>();
var lesson = lessons.AddComponent<degisken>();

// a line is one frame: keys pressed and axes moved, comma-separated
string line;
// Each line read is one frame, and the end of input ends the loop; an empty line still runs a
// frame with no keys or axes.
while ((line = Console.ReadLine()) != null)
{
    var keys = new List<KeyCode>();
    var axes = new Dictionary<string, float>();
    // A part with exactly one '=' is an axis such as Mouse X=90, and anything else must name a
    // KeyCode, so an unknown name makes Enum.Parse throw, as a bad number does for float.Parse.
    foreach (var part in line.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
    {
        var pair = part.Split('=');
        if (pair.Length == 2)
        {
            axes[pair[0]] = float.Parse(pair[1]);
        }
        else
        {
            keys.Add(Enum.Parse<KeyCode>(part));
        }
    }
    // Keys listed here count as pressed only in this frame, and as released in the next, because
    // Frame moves them from down to up.
    Scene.Frame(keys, axes);
}
// Runs once, after the last frame, in place of a button click.
lesson.Degerbir();

// Destroyed objects are gone from Scene.objects by now, and clones made by Instantiate were
// appended to it, so they print last.
foreach (var o in Scene.objects)
{
    Console.Write($"{o.name} active={o.activeSelf} position={o.transform.position} rotation={o.transform.rotation}");
    if (o.GetComponent<Light>() is Light l)
    {
        Console.Write($" light={l.enabled} intensity={l.intensity} range={l.range}");
    }
    if (o.GetComponent<Animator>() is Animator a)
    {
        Console.Write($" animator={a.state}");
    }
    if (o.GetComponent<Renderer>() is Renderer r)
    {
        Console.Write($" offsets={string.Join(' ', r.material.offsets)}");
    }
    if (o.GetComponent<Rigidbody>() is Rigidbody b)
    {
        Console.Write($" velocity={b.velocity}");
    }
    Console.WriteLine();
}

// Every GameObject adds itself to Scene.objects when built, so the order of Make calls is the
// order in which Start and Update run.
GameObject Make(string name, float x, float y, float z, GameObject parent = null)
{
    var o = new GameObject(name);
    o.transform.position = new Vector3(x, y, z);
    if (parent != null)
    {
        o.transform.SetParent(parent.transform);
    }
    return o;
}
