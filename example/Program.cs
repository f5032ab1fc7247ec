// Does Unity's part: wakes the water, then one physics step per collider
using System.Reflection;
using Soltemex;
using UnityEngine;

var water = new Floatscript();
water.Awake();
var step = typeof(Floatscript).GetMethod("OnTriggerStay", BindingFlags.NonPublic | BindingFlags.Instance);
step.Invoke(water, new object[] { new Collider() }); // static ground, no rigidbody
foreach (var height in args)
{
    //a 1x1x1 box moving down at that height
    var box = new Collider { attachedRigidbody = new Rigidbody { velocity = new Vector3(0, -1, 0) } };
    box.bounds.center = new Vector3(0, float.Parse(height), 0);
    box.bounds.size = new Vector3(1, 1, 1);
    step.Invoke(water, new object[] { box });
    var body = box.attachedRigidbody;
    System.Console.WriteLine($"height {height}: force {body.force.y} N, velocity ({body.velocity.x}, {body.velocity.y}, {body.velocity.z})");
}
