// Stand-in for java.nio.ByteBuffer as Mono.Android binds it (Java.Nio.ByteBuffer): a real heap
// buffer with position, limit, capacity and mark. It is its own Java object: the Java part and the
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
		int position, limit, mark = -1;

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

		public int Capacity () => capacity;
		public int Position () => position;
		public int Limit () => limit;
		public int Remaining () => limit - position;
		public bool HasRemaining => position < limit;

		public ByteBuffer Position (int newPosition)
		{
			if (newPosition < 0 || newPosition > limit)
				throw new Java.Lang.Exception ("position out of range: " + newPosition);
			position = newPosition;
			if (mark > position)
				mark = -1;
			return this;
		}

		public ByteBuffer Limit (int newLimit)
		{
			if (newLimit < 0 || newLimit > capacity)
				throw new Java.Lang.Exception ("limit out of range: " + newLimit);
			limit = newLimit;
			if (position > limit)
				position = limit;
			if (mark > limit)
				mark = -1;
			return this;
		}

		public ByteBuffer Flip ()
		{
			limit = position;
			position = 0;
			mark = -1;
			return this;
		}

		public ByteBuffer Rewind ()
		{
			position = 0;
			mark = -1;
			return this;
		}

		public ByteBuffer Clear ()
		{
			position = 0;
			limit = capacity;
			mark = -1;
			return this;
		}

		public ByteBuffer Mark ()
		{
			mark = position;
			return this;
		}

		public ByteBuffer Reset ()
		{
			if (mark < 0)
				throw new Java.Lang.Exception ("InvalidMarkException");
			position = mark;
			return this;
		}

		/// <summary>Moves the remaining bytes to the start and sets the position after them.</summary>
		public ByteBuffer Compact ()
		{
			int n = Remaining ();
			global::System.Array.Copy (array, offset + position, array, offset, n);
			position = n;
			limit = capacity;
			mark = -1;
			return this;
		}

		/// <summary>A buffer over the remaining bytes, sharing their content.</summary>
		public ByteBuffer Slice ()
		{
			return new ByteBuffer (array, offset + position, Remaining ());
		}

		public ByteBuffer Duplicate ()
		{
			return new ByteBuffer (array, offset, capacity) { position = position, limit = limit, mark = mark };
		}

		int Index (int i, int count)
		{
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

		public ByteBuffer Put (int index, sbyte b)
		{
			array [Index (index, 1)] = (byte) b;
			return this;
		}

		public ByteBuffer Put (byte [] src) => Put (src, 0, src.Length);

		public ByteBuffer Put (byte [] src, int srcOffset, int length)
		{
			global::System.Array.Copy (src, srcOffset, array, Index (position, length), length);
			position += length;
			return this;
		}

		public ByteBuffer Put (ByteBuffer src)
		{
			int n = src.Remaining ();
			global::System.Array.Copy (src.array, src.offset + src.position, array, Index (position, n), n);
			src.position += n;
			position += n;
			return this;
		}

		public bool HasArray => true;
		public byte [] Array () => array;
		public int ArrayOffset () => offset;
	}
}
