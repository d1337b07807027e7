/*
 * Holds only a car's Name, from which its saved keys are built.
 */
using UnityEngine;

public class Car : MonoBehaviour
{
	public string Name;
}
