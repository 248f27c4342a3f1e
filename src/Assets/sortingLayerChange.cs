/*
 * Copies the inspector-set sorting layer ID and sorting order onto this object's MeshRenderer at
 * start.
 */
using UnityEngine;

public class sortingLayerChange : MonoBehaviour
{
public int LayerId; 
public int sortingOrder;
void Start ()
{
GetComponent<MeshRenderer>().sortingLayerID=LayerId;
GetComponent<MeshRenderer>().sortingOrder=sortingOrder;
}

void Update ()
{

}
}
