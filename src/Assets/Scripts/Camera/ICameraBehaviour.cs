/*
 * Contract for camera strategies that move a Unity Transform when called.
 */
using UnityEngine;

namespace Assets.Scripts.Camera
{
	internal interface ICameraBehaviour
	{
		void Move(Transform transform);
	}
}
