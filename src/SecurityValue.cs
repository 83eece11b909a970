/*
 * XORs integers with a key drawn at random when the class loads; applying SecureInt twice restores
 * the value.
 */
using UnityEngine;

public class SecurityValue : MonoBehaviour {

    static int xorCode = (UnityEngine.Random.Range(0, 10000)
                        + UnityEngine.Random.Range(0, 10000)
                        + UnityEngine.Random.Range(0, 10000)).GetHashCode();

    static public int SecureInt(int data)
    {
        return data ^ xorCode;
    }
}
