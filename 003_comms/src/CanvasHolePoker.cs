/*
 * Cuts holes in a ground mesh under buildings that have baseplates, and fills each hole with that
 * building's baseplate mesh. At setup it files the ground mesh's triangles by tile and records,
 * for each integer grid point, the nearest ground vertex. Adding or removing a baseplate, or a
 * tracked building moving, only sets a dirty flag. Update then rebuilds once: it copies the ground
 * mesh without the triangles under resting buildings, appends each baseplate with UVs sampled from
 * the ground grid, and combines them into a new mesh. During sampling and rebuilding the object
 * sits at y = 0.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class CanvasHolePoker : MonoBehaviour
{
	[SerializeField] public MeshFilter meshFilter;

	private List<TileEntity> holeEntities = null;
	private List<BuildingWithBaseplateViewComponent> baseplates = new List<BuildingWithBaseplateViewComponent>();
	/// <summary>
	/// Set by Repoke and Setup and cleared only after a rebuild, so many changes in one frame cost
	/// one rebuild.
	/// </summary>
	private bool dirty = false;
	private Mesh originalMesh;
	/// <summary>
	/// Tile key to offsets into the ground triangles array, each the position of a triangle's first
	/// index and so a multiple of 3.
	/// </summary>
	private Dictionary<int, List<int>> tileTrianglesByIndex = new Dictionary<int, List<int>>();
	/// <summary>
	/// Grid-point key to the index of the ground vertex closest to that integer X/Z point.
	/// </summary>
	private Dictionary<int, int> verticesByTileIndex = new Dictionary<int, int>();

	/// <summary>
	/// Shifts both coordinates by 4096 and puts x in the upper 16 bits, e.g. (0, 0) gives (4096
	/// &lt;&lt; 16) + 4096 = 268439552. Keys stay distinct only while y + 4096 is within 0..65535.
	/// </summary>
	internal static int GetTileIndex(int x, int y)
	{
		return ((x + 4096) << 16) + (y + 4096);
	}

	private void Awake()
	{
		Setup();
	}

	private void Setup()
	{
		var savePos = transform.position;
		var newPos = savePos;
		newPos.y = 0;
		transform.position = newPos;

		originalMesh = meshFilter.sharedMesh;
		// Only CPU-readable meshes expose vertex and triangle data; without it nothing is indexed
		// and no rebuild is scheduled.
		if (!originalMesh.isReadable) {
			Logger.Error(61, "Mesh should be readable ", originalMesh);
			return;
		}
		tileTrianglesByIndex.Clear();
		var originalVertices = System.Array.ConvertAll(originalMesh.vertices, vert => meshFilter.transform.TransformPoint(vert));
		PopulateTileTriangles(originalVertices);
		PopulateVerticesByTileIndex(originalVertices, originalMesh.vertexCount);

		transform.position = savePos;

		dirty = true;
	}

	/// <summary>
	/// Files each triangle under the tile holding its floored X/Z bounding-box centre, e.g. a
	/// triangle spanning x 2..3 and z 5..6 has centre (2.5, 5.5) and goes to tile (2, 5).
	/// </summary>
	private void PopulateTileTriangles(Vector3[] verts)
	{
		var indexes = originalMesh.triangles;
		var numIndexes = indexes.Length;
		var ii = 0;
		while (ii < numIndexes) {
			var vi0 = indexes[ii++];
			var vi1 = indexes[ii++];
			var vi2 = indexes[ii++];
			Vector3 v0 = verts[vi0];
			Vector3 v1 = verts[vi1];
			Vector3 v2 = verts[vi2];
			Vector2 v0_xz = new Vector2(v0.x, v0.z);
			Vector2 v1_xz = new Vector2(v1.x, v1.z);
			Vector2 v2_xz = new Vector2(v2.x, v2.z);
			Vector2 mid = GetTriangleMid(v0_xz, v1_xz, v2_xz);
			int idx = GetTileIndex(Mathf.FloorToInt(mid.x), Mathf.FloorToInt(mid.y));
			List<int> tileTriangles;
			if (!tileTrianglesByIndex.TryGetValue(idx, out tileTriangles)) {
				tileTriangles = new List<int>();
				tileTrianglesByIndex.Add(idx, tileTriangles);
			}
			// ii has already passed the three indices, so ii - 3 is this triangle's first offset,
			// which RepokeNow skips to remove it.
			tileTriangles.Add(ii - 3);
		}
	}

	/// <summary>
	/// Rounds each vertex's X/Z to the nearest grid point and keeps the closest vertex per point,
	/// e.g. x 2.1 and x 1.95 (z exactly 5) both round to (2, 5) and the second wins, 0.0025 against
	/// 0.01. On a tie the earlier vertex stays.
	/// </summary>
	private void PopulateVerticesByTileIndex(Vector3[] verts, int numVerts)
	{
		for (int i = 0; i < numVerts; ++i) {
			var pos = verts[i];
			var x = Mathf.RoundToInt(pos.x);
			var y = Mathf.RoundToInt(pos.z);
			var idx = GetTileIndex(x, y);
			int idxVertices;
			if (verticesByTileIndex.TryGetValue(idx, out idxVertices)) {
				var prevPos = verts[idxVertices];
				float d0 = pos.x - x;
				d0 *= d0;
				float d1 = pos.z - y;
				d1 *= d1;
				var p0 = prevPos.x - x;
				p0 *= p0;
				var p1 = prevPos.z - y;
				p1 *= p1;

				if (d0 + d1 < p0 + p1) {
					verticesByTileIndex[idx] = i;
				}

			} else {
				verticesByTileIndex[idx] = i;
			}
		}
	}

	/// <summary>
	/// Centre of the bounding box, not the centroid: (0,0), (1,0), (0,1) give (0.5, 0.5), not (1/3,
	/// 1/3).
	/// </summary>
	private static Vector2 GetTriangleMid(Vector2 v0, Vector2 v1, Vector2 v2)
	{
		var tMax = new Vector3(Mathf.Max(v0.x, v1.x, v2.x), Mathf.Max(v0.y, v1.y, v2.y));
		var tMin = new Vector3(Mathf.Min(v0.x, v1.x, v2.x), Mathf.Min(v0.y, v1.y, v2.y));

		Vector3 mid = (tMin + tMax) * 0.5f;
		return (Vector2)mid;
	}

	private void HandleEntityMoved(EntityPosition obj)
	{
		// Unity's check on this turns false once the component is destroyed, and entity events can
		// still arrive after that.
		if (this) {
			Repoke();
		}
	}

	private void OnDestroy()
	{
		SetHoleEntities(null);
	}

	private void Update()
	{
		if (dirty) {
			RepokeNow();
		}
	}

	public void Repoke()
	{
		dirty = true;
	}

	/// <summary>
	/// Destroys only meshes built by RepokeNow, never the shared original.
	/// </summary>
	private void DestroyCombinedMesh()
	{
		var current = meshFilter.sharedMesh;
		if (current != null && current != originalMesh) {
			Destroy(current);
		}
	}

	/// <summary>
	/// All baseplate buildings are subscribed to, but only those not being moved cut holes and add
	/// baseplate geometry, so a dragged building leaves the ground whole until its move ends.
	/// </summary>
	private void RepokeNow()
	{
		var holePositions = baseplates.ConvertAll((BuildingWithBaseplateViewComponent bp) => bp.Entity);
		var holeOwners = baseplates.FindAll((BuildingWithBaseplateViewComponent bp) => (bp.Entity.Selectable == null || !bp.Entity.Selectable.Moving));
		SetHoleEntities(holePositions);

		var savePos = transform.position;
		var saveY = savePos.y;
		savePos.y = 0;
		transform.position = savePos;

		if (holeOwners.Count == 0) {
			DestroyCombinedMesh();
			meshFilter.mesh = originalMesh;
			dirty = false;

			savePos.y = saveY;
			transform.position = savePos;
			return;
		}

		// One entry per footprint tile from the floored top-left corner, e.g. a building 2 wide
		// and 3 high at (10, 4) yields six entries, (10, 4) to (11, 6).
		List<Vector3> holeCentres = new List<Vector3>();
		foreach (var holeOwner in holeOwners) {
			TileEntity building = holeOwner.Entity;
			var origin = building.Position.TopLeft;
			origin = new Vector3(Mathf.Floor(origin.x), Mathf.Floor(origin.y), 0);

			Vector3 offset = Vector3.zero;
			var buildTempl = building.TemplateAsBuilding;
			offset.y = 0;
			while (offset.y < buildTempl.height) {
				offset.x = 0;
				while (offset.x < buildTempl.width) {
					var tileMid = origin + offset;
					holeCentres.Add(tileMid);

					offset.x++;
				}
				offset.y++;
			}
		}

		var holesFirstVertIndexes = holeCentres.ConvertAll<int>(
			(Vector3 holePosition) => {
				// Adding 0.5 takes the tile centre, so flooring the view X and Z gives the key of
				// the tile under it.
				var tilePosition = TileViewUtils.ModelToView(holePosition + new Vector3(0.5f, 0.5f));
				return GetTileIndex(Mathf.FloorToInt(tilePosition.x), Mathf.FloorToInt(tilePosition.z));
			});

		Mesh meshCopy = Instantiate(originalMesh) as Mesh;
		int[] indexes = meshCopy.triangles;
		List<int> holeIndexes = new List<int>();
		foreach (int index in holesFirstVertIndexes) {
			List<int> tringles;
			if (tileTrianglesByIndex.TryGetValue(index, out tringles)) {
				holeIndexes.AddRange(tringles);
			} else {
				Logger.Warn("No triangles found for index " + index);
			}
		}

		if (holeIndexes.Count > 0) {
			// A tile listed twice, as with overlapping footprints, would otherwise shrink
			// newTriangles too far and give a negative segment length. Sorting lets the copy walk
			// the array once.
			holeIndexes = holeIndexes.Distinct().ToList();
			holeIndexes.Sort();

			// Copies segments that skip three indices at each hole offset, e.g. 12 indices with
			// holes at 3 and 6 copy 0..2, skip 3..8, then copy 9..11 in the tail step: 6 indices.
			int[] newTriangles = new int[indexes.Length - (holeIndexes.Count * 3)];
			int batchStart = 0;
			int writeHead = 0;
			foreach (int idx in holeIndexes) {
				var len = idx - batchStart;
				System.Array.Copy(indexes, batchStart, newTriangles, writeHead, len);
				batchStart = idx + 3;
				writeHead += len;
			}

			if (batchStart < indexes.Length) {
				var len = indexes.Length - batchStart;
				System.Array.Copy(indexes, batchStart, newTriangles, writeHead, len);
				batchStart += len;
				writeHead += len;
			}

			meshCopy.triangles = newTriangles;
		}


		var meshesToCombine = new List<CombineInstance>();
		var firstInst = new CombineInstance() { mesh = meshCopy };
		meshesToCombine.Add(firstInst);

		var extraMeshes = holeOwners.Select(baseplate => {
			return PrepareExtraMesh(baseplate);
		});
		meshesToCombine.AddRange(extraMeshes);

		DestroyCombinedMesh();
		meshFilter.mesh = new Mesh();
		// Matrices are ignored, so every input must already be in ground-local space, as
		// PrepareExtraMesh provides.
		meshFilter.mesh.CombineMeshes(meshesToCombine.ToArray(), true, false);
		// All inputs are copies made here; an entry from a failed PrepareExtraMesh has no mesh.
		foreach (var inst in meshesToCombine) {
			if (inst.mesh != null) {
				Destroy(inst.mesh);
			}
		}

		dirty = false;

		savePos.y = saveY;
		transform.position = savePos;
	}

	public void AddBaseplate(BuildingWithBaseplateViewComponent buildingWithBaseplateViewComponent)
	{
		baseplates.Add(buildingWithBaseplateViewComponent);
		Repoke();
	}

	public void RemoveBaseplate(BuildingWithBaseplateViewComponent buildingWithBaseplateViewComponent)
	{
		baseplates.Remove(buildingWithBaseplateViewComponent);
		Repoke();
	}

	/// <summary>
	/// Copies the baseplate mesh into ground-local space and, for each UV channel the ground has,
	/// samples UVs from the ground grid under each vertex so the patch matches surrounding
	/// texturing.
	/// </summary>
	private CombineInstance PrepareExtraMesh(BuildingWithBaseplateViewComponent baseplate)
	{
		var baseplateTransform = baseplate.transform;

		// Flattens the baseplate itself to y = 0; this stays on its transform.
		baseplateTransform.position = new Vector3(baseplateTransform.position.x, 0, baseplateTransform.position.z);

		var extraMesh = baseplate.baseplatePrefab.sharedMesh;
		if (!extraMesh.isReadable) {
			Logger.Error(61, "Mesh should be readable ", extraMesh);
			return new CombineInstance();
		}

		var extraToMainTx = meshFilter.transform.worldToLocalMatrix * baseplateTransform.localToWorldMatrix;

		extraMesh = Instantiate(extraMesh) as Mesh;
		var transformedVertices = System.Array.ConvertAll(extraMesh.vertices, v => extraToMainTx.MultiplyPoint(v));
		var worldSpaceVertices = System.Array.ConvertAll(extraMesh.vertices, v => baseplateTransform.TransformPoint(v));

		var indexes = extraMesh.triangles;

		var uvs0 = extraMesh.uv;
		var uvs1 = extraMesh.uv2;
		var uvs2 = extraMesh.uv3;
		var uvs3 = extraMesh.uv4;

		var mainUVs0 = originalMesh.uv;
		var mainUVs1 = originalMesh.uv2;
		var mainUVs2 = originalMesh.uv3;
		var mainUVs3 = originalMesh.uv4;

		// An empty ground channel counts as absent, so it is neither sampled nor forced onto the
		// baseplate.
		if (mainUVs0 != null && mainUVs0.Length == 0) {
			mainUVs0 = null;
		}
		if (mainUVs1 != null && mainUVs1.Length == 0) {
			mainUVs1 = null;
		}
		if (mainUVs2 != null && mainUVs2.Length == 0) {
			mainUVs2 = null;
		}
		if (mainUVs3 != null && mainUVs3.Length == 0) {
			mainUVs3 = null;
		}
		// A channel the ground has but the baseplate lacks gets a zeroed array of vertexCount
		// entries so it can be filled and assigned.
		if (mainUVs0 != null && (uvs0 == null || uvs0.Length == 0)) {
			uvs0 = new Vector2[ extraMesh.vertexCount];
		}
		if (mainUVs1 != null && (uvs1 == null || uvs1.Length == 0)) {
			uvs1 = new Vector2[ extraMesh.vertexCount];
		}
		if (mainUVs2 != null && (uvs2 == null || uvs2.Length == 0)) {
			uvs2 = new Vector2[ extraMesh.vertexCount];
		}
		if (mainUVs3 != null && (uvs3 == null || uvs3.Length == 0)) {
			uvs3 = new Vector2[ extraMesh.vertexCount];
		}

		// Floors each vertex's world X/Z to its grid cell and uses the ground vertices nearest the
		// four corners, e.g. (2.25, 5.5) uses (2,5), (3,5), (2,6), (3,6) with fractions 0.25 and
		// 0.5.
		for (int i = 0; i < extraMesh.vertexCount; ++i) {
			var v = worldSpaceVertices[i];
			var x = Mathf.FloorToInt(v.x);
			var y = Mathf.FloorToInt(v.z);
			var frac_x = v.x - x;
			var frac_y = v.z - y;

			var idx_00 = GetTileIndex(x, y);
			var idx_01 = GetTileIndex(x + 1, y);
			var idx_10 = GetTileIndex(x, y + 1);
			var idx_11 = GetTileIndex(x + 1, y + 1);

			int v00, v01, v10, v11;

			if (verticesByTileIndex.TryGetValue(idx_00, out v00) &&
					verticesByTileIndex.TryGetValue(idx_01, out v01) &&
					verticesByTileIndex.TryGetValue(idx_10, out v10) &&
					verticesByTileIndex.TryGetValue(idx_11, out v11) ) {

				if (mainUVs0 != null) {
					InterpolateUV(mainUVs0, uvs0, i, v00, v01, v10, v11, frac_x, frac_y);
				}
				if (mainUVs1 != null) {
					InterpolateUV(mainUVs1, uvs1, i, v00, v01, v10, v11, frac_x, frac_y);
				}
				if (mainUVs2 != null) {
					InterpolateUV(mainUVs2, uvs2, i, v00, v01, v10, v11, frac_x, frac_y);
				}
				if (mainUVs3 != null) {
					InterpolateUV(mainUVs3, uvs3, i, v00, v01, v10, v11, frac_x, frac_y);
				}
			} else {
				// With any corner missing, this vertex keeps its earlier or zero UVs.
				Logger.Warn(
					"Missing vertex index " + idx_00 + " " + x + "," + y + " -> " + verticesByTileIndex.ContainsKey(idx_00) + "; " +
					idx_01 + " " + (x + 1) + "," + y + " -> " + verticesByTileIndex.ContainsKey(idx_01) + "; " +
					idx_10 + " " + x + "," + (y + 1) + " -> " + verticesByTileIndex.ContainsKey(idx_10) + "; " +
					idx_11 + " " + (x + 1) + "," + (y + 1) + " -> " + verticesByTileIndex.ContainsKey(idx_11) + "; "
				);
			}
		}

		extraMesh.vertices = transformedVertices;

		extraMesh.uv = uvs0;
		extraMesh.uv2 = uvs1;
		extraMesh.uv3 = uvs2;
		extraMesh.uv4 = uvs3;
		extraMesh.triangles = indexes;

		return new CombineInstance(){
			mesh = extraMesh
		};
	}

	/// <summary>
	/// Bilinear blend: 00 to 01 and 10 to 11 by gxfrac, then between those by gyfrac; corners
	/// (0,0), (1,0), (0,1), (1,1) at (0.25, 0.5) give (0.25, 0.5).
	/// </summary>
	private static void InterpolateUV(Vector2[] sourceUV, Vector2[] destUV, int destIndex, int v00, int v01, int v10, int v11, float gxfrac, float gyfrac)
	{
		var v00UV = sourceUV[v00];
		var v01UV = sourceUV[v01];
		var v10UV = sourceUV[v10];
		var v11UV = sourceUV[v11];
		var extraUV_ab = v00UV + (v01UV - v00UV) * gxfrac;
		var extraUV_cd = v10UV + (v11UV - v10UV) * gxfrac;
		destUV[destIndex] = extraUV_ab + (extraUV_cd - extraUV_ab) * gyfrac;
	}

	/// <summary>
	/// Each handler is removed before being added, so an entity in both lists, or listed twice,
	/// ends up with one handler.
	/// </summary>
	private void SetHoleEntities(List<TileEntity> newHoleEntities)
	{
		if (holeEntities != null) {
			foreach (var holeEntity in holeEntities) {
				holeEntity.Position.Moved -= HandleEntityMoved;

				var sle = holeEntity.Selectable;
				if (sle != null) {
					sle.FinishedMoving -= Selectable_FinishedMoving;
					sle.CancelledMoving -= Selectable_CancelledMoving;
				}
			}
		}

		if (newHoleEntities != null) {
			foreach (var holeEntity in newHoleEntities) {
				holeEntity.Position.Moved -= HandleEntityMoved;
				holeEntity.Position.Moved += HandleEntityMoved;

				var sle = holeEntity.Selectable;
				if (sle != null) {
					sle.FinishedMoving -= Selectable_FinishedMoving;
					sle.FinishedMoving += Selectable_FinishedMoving;

					sle.CancelledMoving -= Selectable_CancelledMoving;
					sle.CancelledMoving += Selectable_CancelledMoving;
				}
			}
		}

		holeEntities = newHoleEntities;
	}

	/// <summary>
	/// Ending or cancelling a drag makes the building a hole owner again.
	/// </summary>
	private void Selectable_CancelledMoving(EntitySelectable selectable)
	{
		if (this) {
			Repoke();
		}
	}

	private void Selectable_FinishedMoving(EntitySelectable selectable, Vector3 position)
	{
		if (this) {
			Repoke();
		}
	}
}
