/*
 * Component that only holds a public string array, which Unity serialises.
 */
using UnityEngine;

public class SeriaWordMono : MonoBehaviour
{
    public string[] serialData;
}
