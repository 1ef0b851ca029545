    /*
     * Applies damage when its trigger touches a collider. If the collider's root has a Health,
     * that Health takes the damage and a bloody effect spawns at the collider. Otherwise a neutral
     * effect spawns at the collider's bounds point nearest this object. Either way, this object is
     * then destroyed.
     */
    using UnityEngine;

        public class ImpactOnRayCast : MonoBehaviour {
            public int damage;
            public GameObject impactEffectBloody;
            public GameObject impactEffectNeutral;
            RaycastHit hit;
            public LayerMask layerMask;
            bool autoDestroy = true;

            /// <summary>
            /// Overrides the inspector damage value; it must run before a collision to take effect.
            /// </summary>
            public void Init(int damage)
            {
                this.damage = damage;
            }
            

    
            void OnTriggerEnter(Collider col)
            {

                
                Health health = col.transform.root.GetComponent<Health>();
                if(health != null)
                {
                    health.TakeDamage(damage);
                    if(impactEffectBloody)
                        Instantiate( impactEffectBloody, col.transform.position, transform.rotation );
                
                }
                else
                {
                

                    if(impactEffectNeutral)
                        Instantiate( impactEffectNeutral, col.ClosestPointOnBounds(transform.position), transform.rotation);

                }
                
                if(autoDestroy)
                    GameObject.Destroy (gameObject);
            }
    

        }
