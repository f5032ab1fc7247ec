using System.Linq;
using UnityEngine;
using BepInEx;
using HarmonyLib;
using Sodalite;

namespace Soltemex
{
    /// <summary>
    /// The buoyant force is calculated from world-space collider bounds, so it assumes an
    /// axis-aligned box. Each physics step, any rigidbody inside this trigger is damped and then
    /// pushed up.
    /// </summary>
    public class Floatscript : MonoBehaviour
    {
        #region Variables
        public float ρ = 1000; // Desity of the fliud
        /// <summary>
        /// Only scales the buoyant force. Unity's own gravity still acts, so an object settles
        /// where ρ*g*volume equals its weight. For a 1x1x1 box half under water: 1000*9.81*0.5 =
        /// 4905 N.
        /// </summary>
        public float g = 9.81f; // Accerleration Due To Gravity 9.81f
        /// <summary>
        /// This is a world-space height. Depth is measured from here, not from the trigger's own
        /// bounds.
        /// </summary>
        public float SeaLevel = 0.0f;
        #endregion



        #region Unity methods
        //awake |run when the code starts
        public void Awake()
        {
            Debug.Log("Awake"); // tells in debug that it has started, my sanity counter
        }

        //run when an item is in the water
        private void OnTriggerStay(Collider collision)
        {
            //check that the item exists and has a rigidbody, then run the code
            if (collision != null && collision.attachedRigidbody != null)
            {


                //simulate item on the water
                collision.attachedRigidbody.velocity = new Vector3(
                    Mathf.Lerp(collision.attachedRigidbody.velocity.x, 0, 0.005f),
                    Mathf.Lerp(collision.attachedRigidbody.velocity.y, 0, 0.01f),
                    Mathf.Lerp(collision.attachedRigidbody.velocity.z, 0, 0.005f));




                //how distance from bottom to sea level
                float distancefromsurface = SeaLevel - collision.bounds.center.y + collision.bounds.extents.y;
                //clamps between 0 and max collider height, prevents boat from flying when far underwater

                float submergedheight = Mathf.Clamp(distancefromsurface, 0, collision.bounds.size.y);
                //volume of the object that is under water 
                float volume = collision.bounds.size.x * submergedheight * collision.bounds.size.z;
                //Archimedes principle, liquid going up


                collision.attachedRigidbody.AddForce(new Vector3(0, ρ * g * volume, 0), ForceMode.Force);


               



            }
            // Logs on every physics step for each collider, even ones with no rigidbody.
            Debug.Log("Test");

        }
        #endregion


    }
}
