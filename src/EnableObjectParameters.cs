/*
 * Plain settable property bag carrying state, audio clip, look-forcing and damage values together.
 */
using UnityEngine;
public class EnableObjectParameters{
public bool State{ get; set;}
public AudioClip AudioClip{get;set;}
public bool ForceLook{get;set;}
public bool NeedChangeState{get;set;}
public float Damage { get; set; }
public float StartDamage { get; set; }
}
