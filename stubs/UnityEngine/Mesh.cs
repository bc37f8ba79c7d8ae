// A stand-in for the Unity engine: meshes as plain arrays, with the recalculations and the
// combining done for real.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public struct Matrix4x4
	{
		public float m00, m01, m02, m03, m10, m11, m12, m13, m20, m21, m22, m23;

		public static Matrix4x4 identity
		{
			get { return new Matrix4x4 { m00 = 1, m11 = 1, m22 = 1 }; }
		}

		public Vector3 MultiplyPoint3x4(Vector3 v)
		{
			return new Vector3(m00 * v.x + m01 * v.y + m02 * v.z + m03, m10 * v.x + m11 * v.y + m12 * v.z + m13,
				m20 * v.x + m21 * v.y + m22 * v.z + m23);
		}
	}

	public struct BoneWeight
	{
	}

	public struct CombineInstance
	{
		public Mesh mesh;
		public int subMeshIndex;
		public Matrix4x4 transform;
	}

	public class Mesh : Object
	{
		readonly List<int[]> subMeshes = new List<int[]> { new int[0] };

		public Vector3[] vertices = new Vector3[0], normals = new Vector3[0];
		public Color[] colors = new Color[0];
		public Vector2[] uv2 = new Vector2[0];
		public Matrix4x4[] bindposes = new Matrix4x4[0];
		public BoneWeight[] boneWeights = new BoneWeight[0];
		public Bounds bounds;

		/// <summary>The triangles of all the submeshes; setting them leaves one submesh.</summary>
		public int[] triangles
		{
			get { return subMeshes.SelectMany(subMesh => subMesh).ToArray(); }
			set
			{
				subMeshes.Clear();
				subMeshes.Add(value);
			}
		}

		public void SetTriangles(int[] triangles, int submesh)
		{
			// An index past the last submesh adds empty submeshes up to it here, unlike Unity,
			// which rejects it unless subMeshCount was raised first.
			while (subMeshes.Count <= submesh)
				subMeshes.Add(new int[0]);
			subMeshes[submesh] = triangles;
		}

		public int[] GetTriangles(int submesh)
		{
			return subMeshes[submesh];
		}

		public void Clear()
		{
			vertices = normals = new Vector3[0];
			colors = new Color[0];
			uv2 = new Vector2[0];
			boneWeights = new BoneWeight[0];
			triangles = new int[0];
			bounds = default(Bounds);
		}

		/// <summary>Bounds the vertices.</summary>
		public void RecalculateBounds()
		{
			if (vertices.Length == 0)
			{
				bounds = default(Bounds);
				return;
			}
			var min = vertices.Aggregate((a, b) => new Vector3(Mathf.Min(a.x, b.x), Mathf.Min(a.y, b.y), Mathf.Min(a.z, b.z)));
			var max = vertices.Aggregate((a, b) => new Vector3(Mathf.Max(a.x, b.x), Mathf.Max(a.y, b.y), Mathf.Max(a.z, b.z)));
			bounds = new Bounds((min + max) / 2, max - min);
		}

		/// <summary>Each vertex normal is the normalized sum of the normals of the triangles that share it.</summary>
		public void RecalculateNormals()
		{
			var sums = new Vector3[vertices.Length];
			var all = triangles;
			for (int i = 0; i + 2 < all.Length; i += 3)
			{
				var normal = Vector3.Cross(vertices[all[i + 1]] - vertices[all[i]], vertices[all[i + 2]] - vertices[all[i]]).normalized;
				for (int corner = 0; corner < 3; corner++)
					sums[all[i + corner]] += normal;
			}
			normals = sums.Select(sum => sum.normalized).ToArray();
		}

		/// <summary>Joins the meshes' vertices and triangles, moved by their matrices when asked, into one submesh or one each.</summary>
		public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes, bool useMatrices)
		{
			var joined = new List<Vector3>();
			var parts = new List<int[]>();
			foreach (var instance in combine.Where(instance => instance.mesh != null))
			{
				int offset = joined.Count;
				joined.AddRange(useMatrices ? instance.mesh.vertices.Select(instance.transform.MultiplyPoint3x4) : instance.mesh.vertices);
				parts.Add(instance.mesh.GetTriangles(instance.subMeshIndex).Select(index => index + offset).ToArray());
			}
			// Only vertices and triangles are combined here; normals, colors and uv2 keep their
			// earlier arrays, unlike Unity, which combines those as well.
			vertices = joined.ToArray();
			subMeshes.Clear();
			if (mergeSubMeshes || parts.Count == 0)
				subMeshes.Add(parts.SelectMany(part => part).ToArray());
			else
				subMeshes.AddRange(parts);
		}
	}
}
