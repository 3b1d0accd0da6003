using System;
using UnityEngine;

[Serializable]
public class fighterControls : MonoBehaviour
{
    public static int round; // the round being fought
    public static int fighterWins; // rounds the fighter has won
    public static int enemyWins; // rounds the enemy has won
}
