/*
 * Scales any collider that enters this trigger up to 1.1, and scales it to 0.8 when it leaves.
 */
using UnityEngine;

public class scalingMission : MonoBehaviour
{
void Start ()
{

}

void Update ()
{

}
void OnTriggerEnter(Collider other)
{
 other.gameObject.transform.localScale=new Vector3(1.1f,1.1f,1.1f);
}
void OnTriggerExit(Collider other)
{

other.gameObject.transform.localScale=new Vector3(.8f ,.8f,.8f);


}
}
