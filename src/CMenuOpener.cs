/*
 * Declares an abstract click handler that every concrete menu opener must supply.
 */
using UnityEngine;

public abstract class CMenuOpener : MonoBehaviour
{
	abstract protected void DoPointerClick();
}
