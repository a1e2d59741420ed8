/*
 * Property holder pairing a target transform with a look-forcing flag.
 */
using UnityEngine;

public class SpawnSlenderParametres
{
    public Transform Transform { get; set; }
    public bool ForceLook { get; set; }
}
