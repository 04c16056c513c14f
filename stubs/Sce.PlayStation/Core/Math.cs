// Stand-in of the Sce.PlayStation SDK for running the game here: vectors, matrices and FMath.
using System;

namespace Sce.PlayStation.Core
{
	public struct Vector2
	{
		public float X;
		public float Y;

		public Vector2(float x, float y)
		{
			X = x;
			Y = y;
		}

		public static readonly Vector2 Zero = new Vector2(0.0f, 0.0f);

		public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.X + b.X, a.Y + b.Y); }
		public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.X - b.X, a.Y - b.Y); }
		public static Vector2 operator *(Vector2 a, float s) { return new Vector2(a.X * s, a.Y * s); }
		public static Vector2 operator /(Vector2 a, float s) { return new Vector2(a.X / s, a.Y / s); }

		internal float Dot(Vector2 b) { return X * b.X + Y * b.Y; }
		internal float Length() { return (float)Math.Sqrt(X * X + Y * Y); }
		internal Vector2 Rotate(float angle)
		{
			float c = (float)Math.Cos(angle), s = (float)Math.Sin(angle);
			return new Vector2(X * c - Y * s, X * s + Y * c);
		}
	}

	public struct Vector2i
	{
		public int X;
		public int Y;

		public Vector2i(int x, int y)
		{
			X = x;
			Y = y;
		}
	}

	public struct Vector3
	{
		public float X;
		public float Y;
		public float Z;

		public Vector3(float x, float y, float z)
		{
			X = x;
			Y = y;
			Z = z;
		}
	}

	public struct Vector4
	{
		public float X;
		public float Y;
		public float Z;
		public float W;

		public Vector4(float x, float y, float z, float w)
		{
			X = x;
			Y = y;
			Z = z;
			W = w;
		}
	}

	/// <summary>Row-major 4x4 matrix acting on column vectors.</summary>
	public struct Matrix4
	{
		/// <summary>
		/// A default Matrix4 leaves this array null, so multiplying one throws
		/// NullReferenceException in this stub, while the SDK's Matrix4 holds its sixteen values as
		/// fields and a default one is all zeros.
		/// </summary>
		readonly float[] m;

		public Matrix4(float m11, float m12, float m13, float m14,
		               float m21, float m22, float m23, float m24,
		               float m31, float m32, float m33, float m34,
		               float m41, float m42, float m43, float m44)
		{
			m = new[] { m11, m12, m13, m14, m21, m22, m23, m24, m31, m32, m33, m34, m41, m42, m43, m44 };
		}

		public static Matrix4 RotationZ(float angle)
		{
			float c = (float)Math.Cos(angle), s = (float)Math.Sin(angle);
			return new Matrix4(c, -s, 0, 0, s, c, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1);
		}

		public static Matrix4 Translation(Vector3 v)
		{
			return new Matrix4(1, 0, 0, v.X, 0, 1, 0, v.Y, 0, 0, 1, v.Z, 0, 0, 0, 1);
		}

		public static Matrix4 operator *(Matrix4 a, Matrix4 b)
		{
			var r = new float[16];
			for (int i = 0; i < 4; i++)
				for (int j = 0; j < 4; j++)
					for (int k = 0; k < 4; k++)
						r[i * 4 + j] += a.m[i * 4 + k] * b.m[k * 4 + j];
			return new Matrix4(r[0], r[1], r[2], r[3], r[4], r[5], r[6], r[7],
			                   r[8], r[9], r[10], r[11], r[12], r[13], r[14], r[15]);
		}
	}

	public static class FMath
	{
		public static float Abs(float x) { return Math.Abs(x); }
		public static float Cos(float x) { return (float)Math.Cos(x); }
		public static float Sin(float x) { return (float)Math.Sin(x); }
	}
}
