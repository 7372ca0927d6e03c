// Stand-in for java.nio.ByteBuffer as Mono.Android binds it (Java.Nio.ByteBuffer): a real heap
// buffer with position, limit and capacity. It is its own Java object: the Java part and the
// binding hand the same instance back and forth through its handle.
using System;
using Android.Runtime;

namespace Java.Nio
{
	[Register ("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
	public sealed class ByteBuffer : Java.Lang.Object
	{
		readonly byte [] array;
		readonly int offset, capacity;
		int position, limit;

		ByteBuffer (byte [] array, int offset, int capacity)
		{
			this.array = array;
			this.offset = offset;
			this.capacity = capacity;
			limit = capacity;
		}

		public static ByteBuffer Allocate (int capacity)
		{
			if (capacity < 0)
				throw new Java.Lang.Exception ("negative capacity: " + capacity);
			return new ByteBuffer (new byte [capacity], 0, capacity);
		}

		public static ByteBuffer Wrap (byte [] array)
		{
			return new ByteBuffer (array, 0, array.Length);
		}

		public int Position () => position;
		public int Limit () => limit;
		public int Remaining () => limit - position;
		public bool HasRemaining => position < limit;

		public ByteBuffer Position (int newPosition)
		{
			if (newPosition < 0 || newPosition > limit)
				throw new Java.Lang.Exception ("position out of range: " + newPosition);
			position = newPosition;
			return this;
		}


		public ByteBuffer Flip ()
		{
			limit = position;
			position = 0;
			return this;
		}

		public ByteBuffer Rewind ()
		{
			position = 0;
			return this;
		}

		public ByteBuffer Duplicate ()
		{
			return new ByteBuffer (array, offset, capacity) { position = position, limit = limit };
		}

		int Index (int i, int count)
		{
			// Every overrun throws a plain Java.Lang.Exception; java.nio throws
			// BufferUnderflowException on relative gets, BufferOverflowException on relative puts
			// and IndexOutOfBoundsException on absolute gets.
			if (i < 0 || count < 0 || i + count > limit)
				throw new Java.Lang.Exception ("BufferUnderflowException");
			return offset + i;
		}

		public sbyte Get ()
		{
			sbyte b = (sbyte) array [Index (position, 1)];
			position++;
			return b;
		}

		public sbyte Get (int index) => (sbyte) array [Index (index, 1)];

		public ByteBuffer Get (byte [] dst) => Get (dst, 0, dst.Length);

		public ByteBuffer Get (byte [] dst, int dstOffset, int length)
		{
			global::System.Array.Copy (array, Index (position, length), dst, dstOffset, length);
			position += length;
			return this;
		}

		public ByteBuffer Put (sbyte b)
		{
			array [Index (position, 1)] = (byte) b;
			position++;
			return this;
		}


		public ByteBuffer Put (byte [] src) => Put (src, 0, src.Length);

		public ByteBuffer Put (byte [] src, int srcOffset, int length)
		{
			global::System.Array.Copy (src, srcOffset, array, Index (position, length), length);
			position += length;
			return this;
		}

		/// <summary>
		/// Unlike java.nio, which rejects src equal to this with IllegalArgumentException, no such
		/// check is made here.
		/// </summary>
		public ByteBuffer Put (ByteBuffer src)
		{
			int n = src.Remaining ();
			global::System.Array.Copy (src.array, src.offset + src.position, array, Index (position, n), n);
			src.position += n;
			position += n;
			return this;
		}
	}
}
