/*
 * Sets up a fixed physics scene (floor, ceiling, two walls, a tilted box, five low-friction
 * circles and a random convex shape) and draws it as line strips. The constructor runs InitScene
 * first, since the per-shape vertex buffers are built from the sceneShapes and numShape it fills.
 * DrawAllBody outlines each body with its shape's buffer and highlights one body, and
 * DrawAdditionalInfo overlays solver contact points and each body's bounding box. ReleaseScene
 * disposes the buffers, and the finalizer calls it.
 */
using System;

using SceGraphicsContext = Sce.PlayStation.Core.Graphics.GraphicsContext;

using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.Physics2D;


namespace Physics
{
	public class PrimitiveScene : PhysicsScene
	{	
		// シーンの形状データを無理やりここに定義し格納する
		VertexBuffer[] vertices = new VertexBuffer[100];
		/// <summary>
		/// aabbVert holds a closed unit square that is scaled for each body; colVert holds a small
		/// square marker drawn at contact points.
		/// </summary>
		VertexBuffer aabbVert = null;
		VertexBuffer colVert = null;

		/// <summary>
		/// The fixed seed 10 makes the random convex shape come out the same on every run.
		/// </summary>
		System.Random rand_gen = new System.Random(10);

		public
		PrimitiveScene()
			: base() {
			InitScene ();

			// 三次元エンジンの回転軸　だったので
			for (int i = 0; i < numShape; i++) {
				// A shape with no vertex list is a circle and gets 37 points: 36 around the rim at
				// 10-degree steps, plus a repeat of the first to close the strip. Polygons get one
				// extra point for the same reason.
				if (sceneShapes [i].numVert == 0) {
					vertices [i] = new VertexBuffer (37, VertexFormat.Float3);
				} else {
					vertices [i] = new VertexBuffer (sceneShapes [i].numVert + 1, VertexFormat.Float3);
				}
				MakeLineListConvex (sceneShapes [i], vertices [i]);
			}
			aabbVert = new VertexBuffer (5, VertexFormat.Float3);
			// Five points trace the unit square from (0,0) back to (0,0), so a LineStrip draws all
			// four sides.
			float[] aabb = {0, 0, 0, 
				1, 0, 0,  
				1,  1,  0, 
				0,  1,  0, 
				0,  0,  0
			};
			aabbVert.SetVertices (0, aabb);

			colVert = new VertexBuffer (4, VertexFormat.Float3);
			float[] col = {	-1, -1, 0, 
				1, -1, 0, 
				1,  1, 0, 
				-1,  1, 0
			};
			// Scales all 12 coordinates, turning the 2-unit square into one 0.4 units across,
			// centred on the origin.
			for (int i = 0; i < 12; i++) col[i] = col[i] * 0.2f;
			colVert.SetVertices (0, col);
		}

		~PrimitiveScene() {
			ReleaseScene ();
		}

		public override void
		ReleaseScene () {
			for (int i = 0; i < numShape; i++) {
				if (vertices [i] != null)
					vertices [i].Dispose ();
			}
			if (aabbVert != null)
				aabbVert.Dispose ();
			if (colVert != null)
				colVert.Dispose ();
		}


		public override void
		InitScene () {
			// Base setup runs first, and the bodies below are appended starting from whatever
			// numBody it leaves.
			base.InitScene ();

			// ここで、シーンの名前をつける
			sceneName = "PrimitiveScene";

			//　ここで、反発係数の定義を変えることができる
			restitutionCoeff = 0.80f; // 0.0f <= restitutionCoeff <= 1.0f

			// 床と壁を用意する
			Vector2 base_halfSize = new Vector2 (50.0f, 8.0f);
			sceneShapes [0] = new PhysicsShape (base_halfSize);

			Vector2 wall_halfSize = new Vector2(8,30);
			sceneShapes [1] = new PhysicsShape (wall_halfSize);

			// 回転する四角形
			Vector2 halfSize = new Vector2 (2.0f, 2.0f);
			sceneShapes [2] = new PhysicsShape (halfSize);

			// 滑りやすい円
			float r = 2.5f;
			sceneShapes [3] = new PhysicsShape (r);

			// 凸法系の定義
			Vector2[] vert = new Vector2[10];
			for (int i = 0; i < 10; i++) {
				// Next(-1000, 1000) gives -1000 to 999, so after the ×2/1000 each coordinate lies
				// from -2.0 to 1.998.
				vert [i] = new Vector2 (rand_gen.Next(-1000, 1000), rand_gen.Next(-1000, 1000)) * 2.0f / 1000.0f;
			}
			sceneShapes[4] = PhysicsShape.CreateConvexHull (vert, 10);

			// シーン内の形状の数を代入する
			numShape = 5;

			/// 衝突処理　シーンに配置する剛体のマテリアル情報の設定
			// 床と壁
			sceneBodies [numBody] = new PhysicsBody (sceneShapes [0], 1.0e37f);
			// The 1.0e37f mass, against 1.0f for the moving bodies, keeps the frame pieces
			// practically fixed. The floor sits at y = -30 and the ceiling at y = +30, the wall
			// half height, while the walls sit at x = ±50, the floor half width, so the four
			// pieces enclose a box.
			sceneBodies [numBody].position = new Vector2(0, -wall_halfSize.Y);
			sceneBodies [numBody].rotation = 0.0f;
			sceneBodies [numBody].shapeIndex = 0;
			numBody++;
			
			// 左右の壁
			sceneBodies [numBody] = new PhysicsBody (sceneShapes [1], 1.0e37f);
			sceneBodies [numBody].position = new Vector2(base_halfSize.X, 0);
			sceneBodies [numBody].rotation = 0.0f;
			sceneBodies [numBody].shapeIndex = 1;
			numBody++;
			
			sceneBodies [numBody] = new PhysicsBody (sceneShapes [1], 1.0e37f);
			sceneBodies [numBody].position = new Vector2(-base_halfSize.X, 0);
			sceneBodies [numBody].rotation = 0.0f;
			sceneBodies [numBody].shapeIndex = 1;
			numBody++;

			// 天井 壁
			sceneBodies [numBody] = new PhysicsBody (sceneShapes [0], 1.0e37f);
			sceneBodies [numBody].position = new Vector2(0, wall_halfSize.Y);
			sceneBodies [numBody].rotation = 0;
			sceneBodies [numBody].shapeIndex = 0;
			numBody++;

			// 回転する四角形
			sceneBodies [numBody] = new PhysicsBody (sceneShapes [2], 1.0f);
			sceneBodies [numBody].position = new Vector2(-10, -5);
			sceneBodies [numBody].rotation = PhysicsUtility.GetRadian(30.0f);
			sceneBodies [numBody].shapeIndex = 2;
			numBody++;

			// 摩擦係数の小さい円
			for (int i = 0; i < 5; i++) {
				sceneBodies [numBody] = new PhysicsBody (sceneShapes [3], 1.0f);
				// The circles start at x = 0, 2.5, 5, 7.5 and 10, all at y = -5.
				sceneBodies [numBody].position = new Vector2(i * r, -5);
				sceneBodies [numBody].rotation = 0;
				sceneBodies [numBody].shapeIndex = 3;
				sceneBodies [numBody].colFriction = 0.01f;
				numBody++;
			}
		}


		// 描画用関数 線分の情報を格納する
		private void
		MakeLineListConvex(PhysicsShape con, VertexBuffer vertices) {

			float[] vert;
			int i = 0;

			// On the circle path the radius is read from vertList[0].X, and the 36 rim points plus
			// the closing point fill the 37-point buffer made in the constructor exactly.
			if (con.numVert == 0) {
				vert = new float[37 * 3];
				i = 0;
				float r = con.vertList [0].X;

				for (float th = 0.0f; th < 360.0f; th += 10.0f) {
					float x = th / 180.0f * (float)Math.PI;
					float lx = r * (float)Math.Cos (x);
					float ly = r * (float)Math.Sin (x);
					vert [i * 3 + 0] = lx;
					vert [i * 3 + 1] = ly;
					vert [i * 3 + 2] = 0;
					i++;
				}
				// 始点と終点と結ぶ
				vert [i * 3 + 0] = vert [0];
				// Repeating the first point closes the outline when it is drawn as a LineStrip.
				vert [i * 3 + 1] = vert [1];
				vert [i * 3 + 2] = vert [2];
				vertices.SetVertices (0, vert);
			} else {

				// On the polygon path the buffer holds numVert points plus the repeated first
				// point, matching the numVert + 1 buffer.
				vert = new float[3 * (con.numVert + 1)];
				for (; i < con.numVert; i++) {
					vert [i * 3 + 0] = con.vertList [i].X;
					vert [i * 3 + 1] = con.vertList [i].Y;
					vert [i * 3 + 2] = 0;
				}
				// 始点と終点と結ぶ
				vert [i * 3 + 0] = vert [0];
				vert [i * 3 + 1] = vert [1];
				vert [i * 3 + 2] = vert [2];
				vertices.SetVertices (0, vert);
			}
		}


		// シーン描画用関数
		public override void
		DrawAllBody(ref SceGraphicsContext graphics, ref ShaderProgram program, Matrix4 renderMatrix, int click_index) {
			// The outer loop binds each shape's buffer once and then draws every body with that
			// shape, so bodies are drawn grouped by shape rather than in body order.
			for (int i = 0; i < numShape; i++) {
				graphics.SetVertexBuffer (0, vertices [i]);
				for (int j = 0; j < numBody; j++) {
					uint shapeIndex = sceneBodies [j].shapeIndex;
					if (i != shapeIndex)continue;

					// モデルビュー行列セット
					Matrix4 rot = Matrix4.RotationZ(sceneBodies [j].rotation);
					Matrix4 trans = Matrix4.Translation (new Vector3 (sceneBodies [j].position.X, sceneBodies [j].position.Y, 0));
					Matrix4 local_rot = Matrix4.RotationZ(sceneBodies [j].localRotation);
					Matrix4 local_trans = Matrix4.Translation (new Vector3 (sceneBodies [j].localPosition.X, sceneBodies [j].localPosition.Y, 0));
					// The local offset and rotation are applied first, then the body's rotation
					// and position, and then renderMatrix.
					Matrix4 mm = renderMatrix * trans * rot * local_trans * local_rot;
					program.SetUniformValue (0, ref mm);

					// 線の色変更
					Vector3 col;
					// The body at click_index is drawn red and every other body cyan; uniform 0
					// takes the matrix and uniform 1 the colour.
					if(j == click_index){
						col = new Vector3(1.0f, 0.0f, 0.0f);
						program.SetUniformValue (1, ref col);
					}else{
						col = new Vector3(0.0f, 1.0f, 1.0f);
						program.SetUniformValue (1, ref col);
					}

					// 描画
					if(sceneShapes [shapeIndex].numVert == 0){
						// The vertex count must match the buffer: 37 for circles and numVert + 1
						// for polygons.
						graphics.DrawArrays (DrawMode.LineStrip, 0, 37);	
					}else{
						graphics.DrawArrays (DrawMode.LineStrip, 0, sceneShapes [shapeIndex].numVert + 1);
					}
				}
			}
		}


		// 補足情報の描画(目に見えない一時的情報)
		public override void
		DrawAdditionalInfo(ref SceGraphicsContext graphics, ref ShaderProgram program, Matrix4 renderMatrix) {

			// Contact post-solver position
			graphics.SetVertexBuffer(0, colVert);
			// For each solver pair, a red marker is drawn at resA and another at resB.
			for (uint i = 0; i < numPhysicsSolverPair; i++) {
				Matrix4 trans = Matrix4.Translation (new Vector3(solverPair [i].resA.X, solverPair [i].resA.Y, 0));
				Matrix4 mm = renderMatrix * trans;
				program.SetUniformValue (0, ref mm);
				Vector3 col = new Vector3 (1.0f, 0.0f, 0.0f);
				program.SetUniformValue (1, ref col);
				graphics.DrawArrays (DrawMode.TriangleFan, 0, 4);

				trans = Matrix4.Translation (new Vector3(solverPair [i].resB.X, solverPair [i].resB.Y, 0));
				mm = renderMatrix * trans;
				program.SetUniformValue (0, ref mm);
				col = new Vector3 (1.0f, 0.0f, 0.0f);
				program.SetUniformValue (1, ref col);
				graphics.DrawArrays (DrawMode.TriangleFan, 0, 4);
			}

			// AABB トリガー領域
			graphics.SetVertexBuffer (0, aabbVert);
			for (uint i = 0; i < numBody; i++) {
				// Scaling the unit square by the box extents and then moving it to aabbMin draws
				// the box outline; a box from (1,2) to (4,3) scales the square by 3 by 1 and
				// shifts it to (1,2).
				Matrix4 scale = new Matrix4 (
					sceneBodies [i].aabbMax.X - sceneBodies [i].aabbMin.X, 0, 0, 0,
					0, sceneBodies [i].aabbMax.Y - sceneBodies [i].aabbMin.Y, 0, 0,
					0, 0, 1, 0,
					0, 0, 0, 1
				);
				Matrix4 transFirst = Matrix4.Translation (new Vector3 (sceneBodies [i].aabbMin.X, sceneBodies [i].aabbMin.Y, 0));

				Matrix4 mm = renderMatrix * transFirst * scale;
				program.SetUniformValue (0, ref mm);
				Vector3 col = new Vector3 (1.0f, 1.0f, 0.0f);
				program.SetUniformValue (1, ref col);
				graphics.DrawArrays (DrawMode.LineStrip, 0, 5);
			}
		}
	}
}
