    /*
     * On start, tweens this transform to 1.2 scale over one second, with iterations set to -1.
     */
    using UnityEngine;

        public class Bounce : MonoBehaviour {

            // Use this for initialization
            void Start () {
				Go.to( transform, 1f, new GoTweenConfig().scale( Vector3.one * 1.2f,false ).setIterations(-1));

            }
        }
