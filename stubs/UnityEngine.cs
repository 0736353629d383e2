// Plain stand-in for the Unity engine and the NGUI widgets, which can't be had here.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class SerializeField : System.Attribute { }

	public class GameObject
	{
		internal List<MonoBehaviour> components = new List<MonoBehaviour>();

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			// Unity also calls Awake during AddComponent; this stub only runs the constructor.
			T component = new T { gameObject = this };
			components.Add( component );
			return component;
		}
	}

	public class MonoBehaviour
	{
		public GameObject gameObject;

		public T GetComponent<T>()
		{
			return gameObject.components.OfType<T>().FirstOrDefault();
		}
	}
}

public class UISprite : UnityEngine.MonoBehaviour
{
	public string spriteName;
	public int width, height;
}

public class UILabel : UnityEngine.MonoBehaviour
{
	public string text;
}

public class UIButton : UnityEngine.MonoBehaviour
{
	public string normalSprite;
}
