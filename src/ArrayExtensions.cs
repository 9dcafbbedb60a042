using UnityEngine;

public static class ArrayExtensions {
	public static T RandomItem<T> (this T[] items) {
		return items[Random.Range(0, items.Length)];
	}
}
