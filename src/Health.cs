    /*
     * Tracks hit points for the object at the transform root. Start copies hp into currentHP and
     * reports it to a King as its maximum. TakeDamage subtracts damage, clamps at zero and calls
     * Die, and Die removes a Unit from the game and tells the Unit and King to die.
     */
    using UnityEngine;

        public class Health : MonoBehaviour
        {
            public int hp;
            public int currentHP;
            public bool camShakeOnHit;
    
            Unit unit;
            King king;
            PowerUp powerUp;
    
            // Use this for initialization
            void Start ()
            {
                // Components are looked up on the root, so this script can sit on a child
                // collider; any of them may be absent.
                unit = transform.root.GetComponent<Unit>();
                king = transform.root.GetComponent<King>();
                powerUp = transform.root.GetComponent<PowerUp>();
    
                currentHP = hp;
                if(king)
                {
                    king.maxHp = currentHP;
                }
            }
    
            // Update is called once per frame
            void Update () 
            {
            }
    
    
            public void TakeDamage(int amt)
            {
                // Hits after death are ignored, so Die is not called again.
                if(currentHP <= 0)
                    return;
                currentHP -= amt;
                if(camShakeOnHit){
                   Monoton<InputManager>.instance.CamShake();
                }
    
                if(powerUp)
                {
                }
    
                if(currentHP <= 0)
                {
                    currentHP = 0;
                    Die ();
                }
    
                // The King gets the clamped value, zero on death, after Die has already run.
                if(king)
                {
                    king.HealthChanged( currentHP );
                }
    
              
            }
    
            void Die()
            {
                if(unit)
                {
                    Monoton<InputManager>.instance.RemoveUnitFromGame( unit );
                    unit.Die ();
                }

                if(king)
                    king.Die();
    
            }
        }
