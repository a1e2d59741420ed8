/*
 * Game action that receives a string and writes it to the Unity console.
 */
using UnityEngine;

public class TestGameAction : MonoBehaviour,IGameAction<string>
{
    public void Invoke(string parameter)
    {
        Debug.Log(parameter);
    }
}
