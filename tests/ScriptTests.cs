/*
 * Exercises the level, ring and game-over scripts through the engine stub, sending lifecycle and
 * trigger messages by hand. Every object goes into the stub's static scene list and leaves it only
 * through Destroy, and GameController.isGameOver is static too, so state outlives each test and
 * the tests reset it or allow for it.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScriptTests
{
    [Fact]
    public void ActivatesOnlyTheChosenLevelAndShowsItsTimes()
    {
        MenuManager menu = new GameObject().AddComponent<MenuManager>();
        menu.TwoStarsTime = Enumerable.Range(101, 12).ToArray();
        menu.threeStartime = Enumerable.Range(201, 12).ToArray();
        menu.gameObject.SendMessage("Awake");
        // Levels run from 0 to 12: level 0 expects no active level and null texts, and level n
        // expects entry n-1 of each array, e.g. level 3 reads TwoStarsTime[2] = 103 and
        // threeStartime[2] = 203.
        for (int level = 0; level <= 12; level++)
        {
            PlayerPrefs.SetInt("LevelLoad", level);
            Level_Manager manager = new GameObject().AddComponent<Level_Manager>();
            manager.Levels = Enumerable.Range(0, 12).Select(i => new GameObject()).ToArray();
            foreach (GameObject levelObject in manager.Levels)
                levelObject.SetActive(false);
            manager.TwoStartxt = new Text();
            manager.ThreeStartxt = new Text();
            manager.gameObject.SendMessage("Awake");
            Assert.Equal(Enumerable.Range(1, 12).Select(i => i == level), manager.Levels.Select(l => l.activeSelf));
            Assert.Equal(level == 0 ? null : (100 + level).ToString(), manager.TwoStartxt.text);
            Assert.Equal(level == 0 ? null : (200 + level).ToString(), manager.ThreeStartxt.text);
        }
    }

    [Fact]
    public void BodyCollectsRingsAndOtherObjectsDoNot()
    {
        TriggerPoint points = new GameObject().AddComponent<TriggerPoint>();
        GameObject[] rings = { Ring(points), Ring(points) };
        rings[0].SendMessage("OnTriggerEnter", Collider("Untagged"));
        Assert.Equal(0, points.point);
        // An untagged collider leaves the ring in place; Find returns the first Ring-tagged object
        // in creation order, which is rings[0] only if no earlier ring survives in the shared
        // scene.
        Assert.Same(rings[0], GameObject.FindGameObjectWithTag("Ring"));
        foreach (GameObject ring in rings)
            ring.SendMessage("OnTriggerEnter", Collider("PlayerBody"));
        Assert.Equal(2, points.point);
        Assert.Null(GameObject.FindGameObjectWithTag("Ring"));
    }

    [Fact]
    public void BodyEndsTheGameAndStopsTheCamera()
    {
        // The flag is static and outlives other tests, so it is reset first.
        GameController.isGameOver = false;
        RCC_Camera carCamera = new GameObject { tag = "MainCamera" }.AddComponent<RCC_Camera>();
        GameObject trigger = new GameObject();
        trigger.AddComponent<GameOverScript>();
        // Start is sent before any trigger, matching Unity's order.
        trigger.SendMessage("Start");
        trigger.SendMessage("OnTriggerEnter", Collider("Untagged"));
        Assert.False(GameController.isGameOver);
        Assert.True(carCamera.enabled);
        trigger.SendMessage("OnTriggerEnter", Collider("PlayerBody"));
        Assert.True(GameController.isGameOver);
        Assert.False(carCamera.enabled);
    }

    /// <summary>
    /// Each call adds a new tagged object to the scene list and returns only its collider.
    /// </summary>
    static Collider Collider(string tag)
    {
        return new GameObject { tag = tag }.AddComponent<Collider>();
    }

    static GameObject Ring(TriggerPoint points)
    {
        GameObject ring = new GameObject { tag = "Ring" };
        CollisionScript collision = ring.AddComponent<CollisionScript>();
        collision.ring = ring;
        collision.triggerScript = points;
        return ring;
    }
}
