/*
 * Runs the game scripts once outside Unity on the engine stub, in three stages: it sets the level
 * to load from the first argument (1 by default), builds twelve hidden levels and prints which one
 * is active with its star times; it pushes a player body through two rings and prints the points;
 * then it fires the game-over trigger and prints the flag and camera state.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

PlayerPrefs.SetInt("LevelLoad", args.Length > 0 ? int.Parse(args[0]) : 1);
MenuManager menu = new GameObject().AddComponent<MenuManager>();
menu.TwoStarsTime = new[] { 60, 65, 70, 75, 80, 85, 90, 95, 100, 105, 110, 115 };
menu.threeStartime = new[] { 45, 50, 55, 60, 65, 70, 75, 80, 85, 90, 95, 100 };
// The stub has no lifecycle, so Awake is sent by hand; SendMessage reaches the private method
// through reflection.
menu.gameObject.SendMessage("Awake");

Level_Manager manager = new GameObject().AddComponent<Level_Manager>();
manager.Levels = new GameObject[12];
for (int i = 0; i < manager.Levels.Length; i++)
{
    manager.Levels[i] = new GameObject();
    manager.Levels[i].SetActive(false);
}
manager.TwoStartxt = new Text();
manager.ThreeStartxt = new Text();
manager.gameObject.SendMessage("Awake");
// FindIndex gives -1 when no level is active, so active becomes 0 and the first message prints.
int active = Array.FindIndex(manager.Levels, level => level.activeSelf) + 1;
Console.WriteLine(active == 0 ? "No level active" : $"Level {active} active; two stars: {manager.TwoStartxt.text} s, three stars: {manager.ThreeStartxt.text} s");

GameObject car = new GameObject { tag = "PlayerBody" };
Collider body = car.AddComponent<Collider>();
TriggerPoint points = new GameObject().AddComponent<TriggerPoint>();
for (int i = 0; i < 2; i++)
{
    GameObject ring = new GameObject { tag = "Ring" };
    CollisionScript collision = ring.AddComponent<CollisionScript>();
    collision.ring = ring;
    collision.triggerScript = points;
    ring.SendMessage("OnTriggerEnter", body);
}
Console.WriteLine($"Points: {points.point}; ring left: {GameObject.FindGameObjectWithTag("Ring") != null}");

RCC_Camera carCamera = new GameObject { tag = "MainCamera" }.AddComponent<RCC_Camera>();
GameObject gameOverTrigger = new GameObject();
gameOverTrigger.AddComponent<GameOverScript>();
gameOverTrigger.SendMessage("Start");
gameOverTrigger.SendMessage("OnTriggerEnter", body);
Console.WriteLine($"Game over: {GameController.isGameOver}; camera follows: {carCamera.enabled}");
