// Stand-in for Mono.Android's JavaList<T>, JavaArray<T>, JavaDictionary<K,V> and
// Extensions.JavaCast: C# views of Java lists, arrays and maps (their objects as wrappers), and
// the Java values made from C# collections.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Android.Runtime
{
	public class JavaList<T> : IList<T>
	{
		readonly IList items;
		readonly IntPtr handle;

		JavaList (IntPtr handle)
		{
			this.handle = handle;
			items = (IList) Jvm.Target (handle);
		}

		/// <summary>
		/// The transfer argument is ignored and a new wrapper is made on every call; Mono.Android
		/// uses transfer to decide whether to release the passed reference. JavaArray and
		/// JavaDictionary FromJniHandle below do the same here.
		/// </summary>
		public static JavaList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaList<T> (handle);

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is JavaList<T> list)
				return list.handle;
			return Jvm.HandleOf (items.Select (item => Jvm.ToJavaValue (item)).ToList ());
		}

		public T this [int index] {
			get => (T) Jvm.FromJava (items [index], typeof (T));
			set => items [index] = Jvm.ToJavaValue (value);
		}

		public int Count => items.Count;
		public bool IsReadOnly => false;
		public void Add (T item) => items.Add (Jvm.ToJavaValue (item));
		public void Clear () => items.Clear ();
		public bool Contains (T item) => IndexOf (item) >= 0;
		public int IndexOf (T item) => items.IndexOf (Jvm.ToJavaValue (item));
		public void Insert (int index, T item) => items.Insert (index, Jvm.ToJavaValue (item));
		public void RemoveAt (int index) => items.RemoveAt (index);

		public bool Remove (T item)
		{
			int index = IndexOf (item);
			if (index >= 0)
				items.RemoveAt (index);
			return index >= 0;
		}

		public void CopyTo (T [] array, int arrayIndex)
		{
			for (int i = 0; i < Count; i++)
				array [arrayIndex + i] = this [i];
		}

		public IEnumerator<T> GetEnumerator ()
		{
			for (int i = 0; i < Count; i++)
				yield return this [i];
		}

		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	public class JavaArray<T> : Collection<T>
	{
		JavaArray (IList<T> array) : base (array)
		{
		}

		public static JavaArray<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaArray<T> ((IList<T>) Jvm.Target (handle));
	}

	public class JavaDictionary<K, V> : IDictionary<K, V>
	{
		readonly IDictionary map;
		readonly IntPtr handle;

		JavaDictionary (IntPtr handle)
		{
			this.handle = handle;
			map = (IDictionary) Jvm.Target (handle);
		}

		public static JavaDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaDictionary<K, V> (handle);

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			if (dictionary is JavaDictionary<K, V> java)
				return java.handle;
			var map = new Dictionary<object, object> ();
			foreach (var pair in dictionary)
				map.Add (Jvm.ToJavaValue (pair.Key), Jvm.ToJavaValue (pair.Value));
			return Jvm.HandleOf (map);
		}

		static K Key (object key) => (K) Jvm.FromJava (key, typeof (K));
		static V Value (object value) => (V) Jvm.FromJava (value, typeof (V));

		public V this [K key] {
			get => map.Contains (Jvm.ToJavaValue (key)) ? Value (map [Jvm.ToJavaValue (key)]) : throw new KeyNotFoundException ();
			set => map [Jvm.ToJavaValue (key)] = Jvm.ToJavaValue (value);
		}

		public ICollection<K> Keys => map.Keys.Cast<object> ().Select (Key).ToList ();
		public ICollection<V> Values => map.Values.Cast<object> ().Select (Value).ToList ();
		public int Count => map.Count;
		public bool IsReadOnly => false;
		public void Add (K key, V value) => map.Add (Jvm.ToJavaValue (key), Jvm.ToJavaValue (value));
		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);
		public void Clear () => map.Clear ();
		public bool Contains (KeyValuePair<K, V> item) => TryGetValue (item.Key, out var value) && Equals (value, item.Value);
		public bool ContainsKey (K key) => map.Contains (Jvm.ToJavaValue (key));
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);

		public bool Remove (K key)
		{
			bool had = ContainsKey (key);
			map.Remove (Jvm.ToJavaValue (key));
			return had;
		}

		public bool TryGetValue (K key, out V value)
		{
			bool has = ContainsKey (key);
			value = has ? this [key] : default (V);
			return has;
		}

		public void CopyTo (KeyValuePair<K, V> [] array, int arrayIndex)
		{
			foreach (var pair in this)
				array [arrayIndex++] = pair;
		}

		public IEnumerator<KeyValuePair<K, V>> GetEnumerator ()
		{
			foreach (DictionaryEntry entry in map)
				yield return new KeyValuePair<K, V> (Key (entry.Key), Value (entry.Value));
		}

		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	public static class Extensions
	{
		/// <summary>The same Java object, wrapped as another bound type.</summary>
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject
		{
			return instance == null || instance is TResult ? instance as TResult : (TResult) Jvm.GetObject (instance.Handle, typeof (TResult));
		}
	}
}
