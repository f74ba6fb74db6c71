using UnityEngine;



public class Damage : MonoBehaviour
{
    // Start is called before the first frame update

    public MissionManager mm;
   
    void Start()
    {

        mm = FindObjectOfType<MissionManager>();

    }

    private void OnCollisionEnter(Collision other)
    {
        // hedef olarak belirlenen araç tag kısmının buraya yazılması
        if (other.gameObject.tag == "ET_AI")
        {

            // Each hit on an ET_AI object adds 20 damage, then removes it so it counts once.
            mm.carDamage += 20;
            Destroy(other.gameObject);

        }
    }
}
