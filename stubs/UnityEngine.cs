// Stand-in for the Unity engine: only the members that the scripts and the example call.
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		public bool	activeSelf { get; private set; } = true;

		public void	SetActive(bool value)
		{
			activeSelf = value;
		}
	}

	public class MonoBehaviour
	{
		public GameObject	gameObject { get; } = new GameObject();

		public void	SendMessage(string methodName)
		{
			GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
		}
	}
}

namespace UnityEngine.UI
{
	public class Text
	{
		public string	text;
	}
}
