// Stand-in for the first-person kit the game was built on: only the members the game calls.
using UnityEngine;

public class Gun : MonoBehaviour
{
	// aiming down the sights
	public bool Zooming;
}

public class GunHanddle : MonoBehaviour
{
}

public class FPSInputController : MonoBehaviour
{
}
