// Stand-in of the Sce.PlayStation SDK for running the game here: a small working 2D physics
// replacement. Each Simulate is one step of 1/60 s: gravity, motion, contacts and push-out.
using System;
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;

namespace Sce.PlayStation.HighLevel.Physics2D
{
	public static class PhysicsUtility
	{
		public static float GetRadian(float degree)
		{
			return degree * (float)Math.PI / 180.0f;
		}
	}

	/// <summary>A circle (numVert 0, radius in vertList[0].X) or a convex polygon, counter-clockwise.</summary>
	public class PhysicsShape
	{
		const int MaxVertices = 32;

		public int numVert;
		public Vector2[] vertList = new Vector2[MaxVertices];

		PhysicsShape() {}

		public PhysicsShape(float radius)
		{
			vertList[0] = new Vector2(radius, 0.0f);
		}

		public PhysicsShape(Vector2 halfSize)
		{
			numVert = 4;
			vertList[0] = new Vector2(-halfSize.X, -halfSize.Y);
			vertList[1] = new Vector2(halfSize.X, -halfSize.Y);
			vertList[2] = new Vector2(halfSize.X, halfSize.Y);
			vertList[3] = new Vector2(-halfSize.X, halfSize.Y);
		}

		/// <summary>The convex hull of the first numPoints points.</summary>
		public static PhysicsShape CreateConvexHull(Vector2[] points, int numPoints)
		{
			var sorted = new List<Vector2>(points).GetRange(0, numPoints);
			sorted.Sort((a, b) => a.X != b.X ? a.X.CompareTo(b.X) : a.Y.CompareTo(b.Y));
			var hull = new List<Vector2>();
			for (int pass = 0; pass < 2; pass++)
			{
				int start = hull.Count;
				foreach (Vector2 p in sorted)
				{
					while (hull.Count >= start + 2 && Cross(hull[hull.Count - 2], hull[hull.Count - 1], p) <= 0)
						hull.RemoveAt(hull.Count - 1);
					hull.Add(p);
				}
				hull.RemoveAt(hull.Count - 1);
				sorted.Reverse();
			}
			var shape = new PhysicsShape { numVert = hull.Count };
			hull.CopyTo(shape.vertList);
			return shape;
		}

		static float Cross(Vector2 o, Vector2 a, Vector2 b)
		{
			return (a.X - o.X) * (b.Y - o.Y) - (a.Y - o.Y) * (b.X - o.X);
		}
	}

	public class PhysicsBody
	{
		public Vector2 position;
		public Vector2 velocity;
		public float rotation;
		public float angularVelocity;
		public uint shapeIndex;
		internal float mass;
		/// <summary>
		/// colFriction is never read by this stub, so contacts apply no friction, unlike the SDK,
		/// which uses it as the body's friction coefficient in collisions.
		/// </summary>
		public float colFriction = 0.3f;
		public bool picking = true;
		public bool sleep;
		public Vector2 aabbMin;
		public Vector2 aabbMax;
		public Vector2 localPosition;
		public float localRotation;

		internal bool trigger;
		internal Vector2 lastPosition;
		internal bool stepped;

		/// <summary>
		/// Only the mass is kept and the shape argument is not used, while the SDK's PhysicsBody
		/// also derives its moment of inertia from the shape.
		/// </summary>
		public PhysicsBody(PhysicsShape shape, float mass)
		{
			this.mass = mass;
		}

		public Vector2 Position { get { return position; } set { position = value; } }
		public Vector2 Velocity { get { return velocity; } set { velocity = value; } }
		public float Rotation { get { return rotation; } set { rotation = value; } }
		public Vector2 AabbMin { get { return aabbMin; } set { aabbMin = value; } }
		public Vector2 AabbMax { get { return aabbMax; } set { aabbMax = value; } }

		/// <summary>The body reports contacts and is never moved by a step.</summary>
		public void SetBodyTrigger()
		{
			trigger = true;
		}

		/// <summary>Static bodies (mass 1.0e37 or more) are moved only by the program.</summary>
		internal bool IsDynamic
		{
			get { return !trigger && mass < 1.0e37f; }
		}
	}

	/// <summary>A contact of the last step: the touching points on body A and body B.</summary>
	public struct PhysicsSolverPair
	{
		public Vector2 resA;
		public Vector2 resB;
	}

	public class PhysicsScene
	{
		const float Step = 1.0f / 60.0f;
		const int Iterations = 4;

		public PhysicsShape[] sceneShapes;
		public PhysicsBody[] sceneBodies;
		public int numShape;
		public int numBody;
		public Vector2 gravity;
		public Vector2 sceneMin;
		public Vector2 sceneMax;
		public string sceneName;
		public float restitutionCoeff;
		public PhysicsSolverPair[] solverPair;
		public int numPhysicsSolverPair;

		readonly HashSet<long> contacts = new HashSet<long>();

		public Vector2 Gravity { get { return gravity; } set { gravity = value; } }
		public Vector2 SceneMin { get { return sceneMin; } set { sceneMin = value; } }
		public Vector2 SceneMax { get { return sceneMax; } set { sceneMax = value; } }
		public PhysicsBody[] SceneBodies { get { return sceneBodies; } }

		/// <summary>Creates the shape and body arrays and sets the defaults.</summary>
		public virtual void InitScene()
		{
			sceneShapes = new PhysicsShape[100];
			sceneBodies = new PhysicsBody[250];
			solverPair = new PhysicsSolverPair[1000];
			numShape = 0;
			numBody = 0;
			numPhysicsSolverPair = 0;
			gravity = new Vector2(0.0f, -9.8f);
			sceneMin = new Vector2(-1000.0f, -1000.0f);
			sceneMax = new Vector2(1000.0f, 1000.0f);
			restitutionCoeff = 0.0f;
			sceneName = "";
			contacts.Clear();
		}

		public virtual void ReleaseScene() {}

		public virtual void DrawAllBody(ref GraphicsContext graphics, ref ShaderProgram program, Matrix4 renderMatrix, int clickIndex) {}

		public virtual void DrawAdditionalInfo(ref GraphicsContext graphics, ref ShaderProgram program, Matrix4 renderMatrix) {}

		/// <summary>True when the two bodies touched in the last step.</summary>
		public bool QueryContact(uint indexA, uint indexB)
		{
			return indexA != indexB && contacts.Contains(Key((int)Math.Min(indexA, indexB), (int)Math.Max(indexA, indexB)));
		}

		/// <summary>The first pickable body whose shape holds the point, with diffPos set to its
		/// offset from the point; -1 if none.</summary>
		public int CheckPicking(ref Vector2 clickPos, ref Vector2 diffPos, bool check)
		{
			for (int i = 0; i < numBody; i++)
			{
				if (!sceneBodies[i].picking || !InScene(sceneBodies[i]))
					continue;
				Geometry shape = Shape(sceneBodies[i]);
				if (shape.Holds(clickPos))
				{
					diffPos = sceneBodies[i].position - clickPos;
					return i;
				}
			}
			return -1;
		}

		/// <summary>One step of 1/60 s; a picked dynamic body is pulled to clickPos + diffPos.</summary>
		public void Simulate(int clickIndex, Vector2 clickPos, Vector2 diffPos)
		{
			for (int i = 0; i < numBody; i++)
			{
				PhysicsBody body = sceneBodies[i];
				if (!body.stepped)
				{
					body.lastPosition = body.position;
					body.stepped = true;
				}
				if (!body.IsDynamic || !InScene(body))
					continue;
				if (i == clickIndex)
					body.velocity = (clickPos + diffPos - body.position) / Step;
				else
					body.velocity += gravity * Step;
				body.position += body.velocity * Step;
				body.rotation += body.angularVelocity * Step;
			}

			contacts.Clear();
			numPhysicsSolverPair = 0;
			var shapes = new Geometry[numBody];
			for (int i = 0; i < numBody; i++)
				shapes[i] = InScene(sceneBodies[i]) ? Shape(sceneBodies[i]) : null;

			// Every pair with a dynamic or trigger body is checked once for contacts; the pairs of
			// a dynamic body and a solid one are then pushed apart a few more times.
			for (int pass = 0; pass < Iterations; pass++)
			{
				for (int a = 0; a < numBody; a++)
				{
					PhysicsBody bodyA = sceneBodies[a];
					if (shapes[a] == null || (pass > 0 && !bodyA.IsDynamic))
						continue;
					for (int b = pass == 0 ? a + 1 : 0; b < numBody; b++)
					{
						PhysicsBody bodyB = sceneBodies[b];
						if (b == a || shapes[b] == null)
							continue;
						bool solid = !bodyA.trigger && !bodyB.trigger;
						if (pass == 0 ? solid && !bodyA.IsDynamic && !bodyB.IsDynamic : !solid || (bodyB.IsDynamic && b < a))
							continue;
						Contact contact;
						if (!Geometry.Collide(shapes[a], shapes[b], out contact))
							continue;
						if (pass == 0)
							Record(a, b, contact);
						if (!solid)
							continue;
						Resolve(bodyA, bodyB, contact);
						if (bodyA.IsDynamic)
							shapes[a] = Shape(bodyA);
						if (bodyB.IsDynamic)
							shapes[b] = Shape(bodyB);
					}
				}
			}

			for (int i = 0; i < numBody; i++)
			{
				PhysicsBody body = sceneBodies[i];
				Geometry shape = shapes[i] ?? Shape(body);
				body.aabbMin = shape.Min;
				body.aabbMax = shape.Max;
				body.lastPosition = body.position;
			}
		}

		void Record(int a, int b, Contact contact)
		{
			contacts.Add(Key(a, b));
			if (numPhysicsSolverPair < solverPair.Length)
				solverPair[numPhysicsSolverPair++] = new PhysicsSolverPair { resA = contact.PointA, resB = contact.PointB };
		}

		/// <summary>Pushes the bodies apart along the contact normal (from A to B) and takes away
		/// the velocity into each other. A body pushed by a static body that was moved into it
		/// leaves with the speed of that push.</summary>
		void Resolve(PhysicsBody bodyA, PhysicsBody bodyB, Contact contact)
		{
			// Contacts here only move bodies and change their velocity along the normal and never
			// touch angularVelocity, whereas the SDK's solver also sets bodies spinning when they
			// are hit off their centre.
			Vector2 n = contact.Normal;
			if (bodyA.IsDynamic && bodyB.IsDynamic)
			{
				float inverseA = 1.0f / bodyA.mass, inverseB = 1.0f / bodyB.mass;
				float share = inverseA / (inverseA + inverseB);
				bodyA.position -= n * (contact.Depth * share);
				bodyB.position += n * (contact.Depth * (1.0f - share));
				float approach = (bodyB.velocity - bodyA.velocity).Dot(n);
				if (approach < 0.0f)
				{
					float impulse = -(1.0f + Bounce(approach)) * approach / (inverseA + inverseB);
					bodyA.velocity -= n * (impulse * inverseA);
					bodyB.velocity += n * (impulse * inverseB);
				}
				return;
			}
			if (bodyA.IsDynamic)
				PushOut(bodyA, bodyB, n * -1.0f, contact.Depth);
			else
				PushOut(bodyB, bodyA, n, contact.Depth);
		}

		void PushOut(PhysicsBody body, PhysicsBody wall, Vector2 n, float depth)
		{
			body.position += n * depth;
			float speed = body.velocity.Dot(n);
			if (speed < 0.0f)
				body.velocity -= n * (speed * (1.0f + Bounce(speed)));
			float pushed = (wall.position - wall.lastPosition).Dot(n) / Step;
			speed = body.velocity.Dot(n);
			if (pushed > speed)
				body.velocity += n * (pushed - speed);
		}

		/// <summary>Slow approaches do not bounce, so resting bodies settle.</summary>
		float Bounce(float approach)
		{
			return -approach > 1.0f ? restitutionCoeff : 0.0f;
		}

		bool InScene(PhysicsBody body)
		{
			return body.position.X >= sceneMin.X && body.position.Y >= sceneMin.Y
				&& body.position.X <= sceneMax.X && body.position.Y <= sceneMax.Y;
		}

		Geometry Shape(PhysicsBody body)
		{
			return new Geometry(sceneShapes[body.shapeIndex], body.position, body.rotation);
		}

		static long Key(int a, int b)
		{
			return (long)a << 32 | (uint)b;
		}
	}

	struct Contact
	{
		/// <summary>Unit normal from body A to body B.</summary>
		public Vector2 Normal;
		public float Depth;
		public Vector2 PointA;
		public Vector2 PointB;
	}

	/// <summary>A shape placed in the scene: a circle or a convex polygon in scene coordinates.</summary>
	class Geometry
	{
		const float Touching = 1.0e-4f;

		readonly Vector2 center;
		readonly float radius;
		readonly Vector2[] corners;
		public readonly Vector2 Min, Max;

		public Geometry(PhysicsShape shape, Vector2 position, float rotation)
		{
			center = position;
			if (shape.numVert == 0)
			{
				radius = shape.vertList[0].X;
				Min = position - new Vector2(radius, radius);
				Max = position + new Vector2(radius, radius);
				return;
			}
			corners = new Vector2[shape.numVert];
			Min = new Vector2(float.MaxValue, float.MaxValue);
			Max = new Vector2(float.MinValue, float.MinValue);
			for (int i = 0; i < corners.Length; i++)
			{
				corners[i] = shape.vertList[i].Rotate(rotation) + position;
				Min = new Vector2(Math.Min(Min.X, corners[i].X), Math.Min(Min.Y, corners[i].Y));
				Max = new Vector2(Math.Max(Max.X, corners[i].X), Math.Max(Max.Y, corners[i].Y));
			}
		}

		bool IsCircle
		{
			get { return corners == null; }
		}

		public bool Holds(Vector2 point)
		{
			if (IsCircle)
				return (point - center).Length() <= radius;
			for (int i = 0; i < corners.Length; i++)
				if ((point - corners[i]).Dot(EdgeNormal(i)) > 0.0f)
					return false;
			return true;
		}

		/// <summary>True when the shapes overlap or touch.</summary>
		public static bool Collide(Geometry a, Geometry b, out Contact contact)
		{
			contact = new Contact();
			if (a.Max.X + Touching < b.Min.X || b.Max.X + Touching < a.Min.X
				|| a.Max.Y + Touching < b.Min.Y || b.Max.Y + Touching < a.Min.Y)
				return false;
			if (a.IsCircle && b.IsCircle)
				return CircleCircle(a, b, out contact);
			if (b.IsCircle)
				return PolygonCircle(a, b, out contact);
			if (a.IsCircle)
			{
				if (!PolygonCircle(b, a, out contact))
					return false;
				contact = new Contact { Normal = contact.Normal * -1.0f, Depth = contact.Depth, PointA = contact.PointB, PointB = contact.PointA };
				return true;
			}
			return PolygonPolygon(a, b, out contact);
		}

		static bool CircleCircle(Geometry a, Geometry b, out Contact contact)
		{
			contact = new Contact();
			Vector2 d = b.center - a.center;
			float distance = d.Length();
			if (distance > a.radius + b.radius + Touching)
				return false;
			Vector2 n = distance > 0.0f ? d / distance : new Vector2(0.0f, 1.0f);
			contact = new Contact { Normal = n, Depth = a.radius + b.radius - distance,
				PointA = a.center + n * a.radius, PointB = b.center - n * b.radius };
			return true;
		}

		static bool PolygonCircle(Geometry polygon, Geometry circle, out Contact contact)
		{
			contact = new Contact();
			int count = polygon.corners.Length;
			float deepest = float.MinValue;
			int face = 0;
			for (int i = 0; i < count; i++)
			{
				float separation = (circle.center - polygon.corners[i]).Dot(polygon.EdgeNormal(i));
				if (separation > circle.radius + Touching)
					return false;
				if (separation > deepest)
				{
					deepest = separation;
					face = i;
				}
			}
			Vector2 n;
			float depth;
			Vector2 closest;
			if (deepest <= 0.0f)
			{
				n = polygon.EdgeNormal(face);
				depth = circle.radius - deepest;
				closest = circle.center - n * deepest;
			}
			else
			{
				float best = float.MaxValue;
				closest = circle.center;
				for (int i = 0; i < count; i++)
				{
					Vector2 p = ClosestOnSegment(polygon.corners[i], polygon.corners[(i + 1) % count], circle.center);
					float distance = (circle.center - p).Length();
					if (distance < best)
					{
						best = distance;
						closest = p;
					}
				}
				if (best > circle.radius + Touching)
					return false;
				n = best > 0.0f ? (circle.center - closest) / best : polygon.EdgeNormal(face);
				depth = circle.radius - best;
			}
			contact = new Contact { Normal = n, Depth = depth, PointA = closest, PointB = circle.center - n * circle.radius };
			return true;
		}

		static bool PolygonPolygon(Geometry a, Geometry b, out Contact contact)
		{
			contact = new Contact();
			float least = float.MaxValue;
			Vector2 axis = new Vector2(0.0f, 1.0f);
			foreach (Geometry owner in new[] { a, b })
			{
				for (int i = 0; i < owner.corners.Length; i++)
				{
					Vector2 n = owner.EdgeNormal(i);
					float minA, maxA, minB, maxB;
					a.Project(n, out minA, out maxA);
					b.Project(n, out minB, out maxB);
					float overlap = Math.Min(maxA, maxB) - Math.Max(minA, minB);
					if (overlap < -Touching)
						return false;
					if (overlap < least)
					{
						least = overlap;
						axis = n;
					}
				}
			}
			if ((b.center - a.center).Dot(axis) < 0.0f)
				axis = axis * -1.0f;
			Vector2 pointB = b.corners[0];
			foreach (Vector2 corner in b.corners)
				if (corner.Dot(axis) < pointB.Dot(axis))
					pointB = corner;
			contact = new Contact { Normal = axis, Depth = least, PointA = pointB + axis * least, PointB = pointB };
			return true;
		}

		Vector2 EdgeNormal(int i)
		{
			Vector2 edge = corners[(i + 1) % corners.Length] - corners[i];
			return new Vector2(edge.Y, -edge.X) / edge.Length();
		}

		void Project(Vector2 axis, out float min, out float max)
		{
			min = float.MaxValue;
			max = float.MinValue;
			foreach (Vector2 corner in corners)
			{
				float p = corner.Dot(axis);
				min = Math.Min(min, p);
				max = Math.Max(max, p);
			}
		}

		static Vector2 ClosestOnSegment(Vector2 a, Vector2 b, Vector2 p)
		{
			Vector2 ab = b - a;
			float t = Math.Max(0.0f, Math.Min(1.0f, (p - a).Dot(ab) / ab.Dot(ab)));
			return a + ab * t;
		}
	}
}
