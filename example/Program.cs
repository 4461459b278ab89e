// Plays the engine's part: a UIParticle and the scaler on one object, one frame for each WIDTHxHEIGHT argument.
using System;
using Archmage;
using Coffee.UIExtensions;
using UnityEngine;

GameObject gameObject = new GameObject();
UIParticle uiParticle = gameObject.AddComponent<UIParticle>();
UIParticleResolutionScaler scaler = gameObject.AddComponent<UIParticleResolutionScaler>();
scaler.baseScale = float.Parse(args[0]);
foreach (string size in args[1..])
{
    string[] parts = size.Split('x');
    Screen.width = int.Parse(parts[0]);
    Screen.height = int.Parse(parts[1]);
    scaler.SendMessage("Update");
    Console.WriteLine($"{size}: {uiParticle.scale3D.x} {uiParticle.scale3D.y} {uiParticle.scale3D.z}");
}
