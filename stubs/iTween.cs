// Stand-in for the iTween plug-in: the scripts only ask how many iTween animations an object runs.
using UnityEngine;

public class iTween : MonoBehaviour
{
	public static int Count(GameObject target)
	{
		return target.components.FindAll(c => c is iTween).Count;
	}
}
