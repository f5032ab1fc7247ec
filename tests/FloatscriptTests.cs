/*
 * Checks Floatscript by calling its private OnTriggerStay through reflection, as Unity would each
 * physics step, then reading the force and velocity left on the stub Rigidbody.
 */
using System.IO;
using System.Reflection;
using Soltemex;
using UnityEngine;
using Xunit;

public class FloatscriptTests
{
    // Unity calls the private OnTriggerStay each physics step
    static void Step(Floatscript water, Collider collider)
    {
        typeof(Floatscript).GetMethod("OnTriggerStay", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(water, new object[] { collider });
    }

    // One step of a 1x1x1 box pivoted at its base, moving at (1, 1, 1)
    static Rigidbody Box(float height)
    {
        var collider = new Collider { attachedRigidbody = new Rigidbody { velocity = new Vector3(1, 1, 1) } };
        collider.transform.position = new Vector3(0, height - 0.5f, 0);
        collider.bounds.center = new Vector3(0, height, 0);
        collider.bounds.size = new Vector3(1, 1, 1);
        Step(new Floatscript(), collider);
        return collider.attachedRigidbody;
    }

    [Fact]
    public void FloatsBySubmergedVolume()
    {
        var body = Box(0);
        // The expected lift is 9810 times the share of the unit box below y = 0: half at centre 0
        // gives 4905, all of it at -3 gives 9810, none at 2.
        Assert.Equal(4905, body.force.y, 2);
        Assert.Equal(0.995f, body.velocity.x, 4);
        Assert.Equal(0.99f, body.velocity.y, 4);
        Assert.Equal(0, Box(2).force.y);
        Assert.Equal(9810, Box(-3).force.y, 2);
    }

    [Fact]
    public void WakesAndPassesOverCollidersWithoutRigidbody()
    {
        var log = new StringWriter();
        // The stub Debug.Log writes to the console, so this captures what Floatscript logs.
        System.Console.SetOut(log);
        var water = new Floatscript();
        water.Awake();
        Step(water, new Collider());
        Step(water, null);
        // One Awake, then one Test per step, even for a null collider; stripping "\r" keeps
        // Windows line endings from failing the match.
        Assert.Equal("Awake\nTest\nTest\n", log.ToString().Replace("\r", ""));
    }
}
