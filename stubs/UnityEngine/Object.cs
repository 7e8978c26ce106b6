// Stand-in for Unity's UnityEngine.Object (Unity is the host and is not rebuilt here): a destroyed object compares equal to null, as in Unity.
// == and != only add Unity's destroyed-equals-null; Equals and GetHashCode stay by reference
#pragma warning disable CS0660, CS0661
namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public string name { get; set; }

		public static GameObject Instantiate (GameObject original)
		{
			GameObject copy = original.Clone();
			copy.SetActive(copy.activeSelf);
			return copy;
		}

		public static T FindObjectOfType<T> () where T : Object
		{
			foreach (GameObject gameObject in GameObject.scene)
			{
				if (gameObject.activeInHierarchy && gameObject.GetComponent<T>() is T found)
					return found;
			}
			return null;
		}

		public static bool operator == (Object a, Object b)
		{
			bool aNull = a is null || a.destroyed;
			bool bNull = b is null || b.destroyed;
			return aNull || bNull ? aNull == bNull : ReferenceEquals(a, b);
		}

		public static bool operator != (Object a, Object b)
		{
			return !(a == b);
		}
	}
}
