/*
 * Combines the skinned mesh renderers found under given objects into one skinned renderer per
 * material and vertex budget. Bake collects enabled renderers, SplitIntoBatches groups them by
 * material and splits each group under the vertex limit, and BakeToBatch merges each batch into a
 * new GameObject. Each source mesh is baked in its current pose, its bone weights are re-indexed
 * into the merged bone list, and the source renderer is disabled. AttributesToBake selects which
 * vertex attributes CloneMesh carries into the merged mesh.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

public sealed partial class MeshBaker
{
	/// <summary>
	/// Kept under the 65535-vertex cap of 16-bit mesh index buffers.
	/// </summary>
	const int VertexLimitPerBatch = 65000;

	[Flags]
	public enum Attributes
	{
		Color = 1 << 1,
		Tangent = 1 << 2,
		Normal = 1 << 3,
		UV = 1 << 4,
		UV1 = 1 << 5,
		UV2 = 1 << 6,
	}

	public Attributes AttributesToBake { get; set; }

	public GameObject[] Bake(IEnumerable meshes)
	{
		var renderers = new List<SkinnedMeshRenderer>();
		foreach (GameObject t in meshes)
		{
			// Animations need to always animate to keep their skinned mesh renderer bounds up to date
			// before culling. This is a bit of a hack, hopefully one improved when we fix our FX prefabs
			foreach (var anim in t.GetComponentsInChildren<Animation>())
				anim.cullingType = AnimationCullingType.AlwaysAnimate;

			renderers.AddRange(t.GetComponentsInChildren<SkinnedMeshRenderer>());
		}							
		// Drops disabled renderers, including any disabled by an earlier bake, so they are not
		// baked again.
		renderers.RemoveAll(r=>!r.enabled);
		
		var batches = SplitIntoBatches(renderers.ToArray());
		
		// Returns one new root GameObject per batch, in batch order.
		return Array.ConvertAll(batches, batch => BakeToBatch(batch).gameObject);
	}
	
	GameObject BakeToBatch(SkinnedMeshRenderer[] sourceRenderers)
	{
		// Every renderer in the batch shares this material, because SplitIntoBatches groups by it.
		var material = (sourceRenderers[0].sharedMaterial ?? sourceRenderers[0].material);
		var batch = new GameObject(material.name);
		var result = batch.AddComponent<SkinnedMeshRenderer>();
		
		result.material = material;
		
		result.quality = SkinQuality.Bone1;
		result.useLightProbes = true;
		result.receiveShadows = true;
		result.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
		// With updateWhenOffscreen off, culling uses these fixed bounds, a cube 1000 units wide
		// around the renderer's origin.
		result.localBounds = new Bounds(Vector3.zero, Vector3.one*1000f);
		result.updateWhenOffscreen  = false;
		
		var combinedMesh = new Mesh();
		var combinedBoneWeights = new List<BoneWeight>();
		var combinedBones = new List<Transform>();
		var instances = new List<CombineInstance>();
		
		// Shifts each renderer's bone indices past the bones already merged; if the first renderer
		// has 3 bones, the second renderer's bone index 0 becomes 3.
		int boneOffset = 0;
		for ( int i = 0 ; i < sourceRenderers.Length ; i++ )
		{
			SkinnedMeshRenderer smr = sourceRenderers[i];
			// Resetting the local transform places the renderer at its parent's origin, so the
			// parent's localToWorldMatrix alone positions the baked vertices.
			smr.transform.localPosition = Vector3.zero;
			smr.transform.localRotation = Quaternion.identity;
			smr.transform.localScale = Vector3.one;
			
			var sourceMesh = smr.sharedMesh;
			combinedBones.AddRange(smr.bones);
			
			// need to bake posed meshes, ignoring the transformations done by skinnedmesh renderer
			var bakedMesh = new Mesh();
			smr.BakeMesh(bakedMesh);
			
			foreach (BoneWeight source in sourceMesh.boneWeights)
			{
				BoneWeight boneWeight = source;
				boneWeight.boneIndex0 += boneOffset;
				boneWeight.boneIndex1 += boneOffset;
				boneWeight.boneIndex2 += boneOffset;
				boneWeight.boneIndex3 += boneOffset;
				combinedBoneWeights.Add( boneWeight );
			}
			boneOffset += smr.bones.Length;
			
			var parent = smr.transform.parent;
			CombineInstance ci = new CombineInstance();
			// The clone keeps triangles and the chosen attributes but no skin data; its vertices
			// are then replaced with the posed ones from BakeMesh.
			ci.mesh = CloneMesh(smr.sharedMesh);
			ci.mesh.vertices = bakedMesh.vertices;
			ci.transform = parent.localToWorldMatrix;
			
			// Disabled so the source no longer draws alongside the merged copy.
			smr.enabled = false;
			instances.Add( ci );
		}
		result.bones = combinedBones.ToArray();
		
		// Merges all submeshes into one and applies each instance's transform matrix.
		combinedMesh.CombineMeshes(instances.ToArray(), true, true);
		
		var bindposes = new List<Matrix4x4>();
		for ( int i = 0 ; i < combinedBones.Count ; ++i )
		{
			// Built per merged bone from its current world-to-local matrix, in the same order as
			// result.bones.
			bindposes.Add( combinedBones[i].worldToLocalMatrix * result.transform.worldToLocalMatrix );
		}
		
		combinedMesh.boneWeights = combinedBoneWeights.ToArray();
		combinedMesh.bindposes = bindposes.ToArray();
		
		result.sharedMesh = combinedMesh;
		result.sharedMesh.Optimize();
		
		return batch;
	}
	
	SkinnedMeshRenderer[][] SplitIntoBatches(SkinnedMeshRenderer[] meshRenderers)
	{
		var groups = new List<List<SkinnedMeshRenderer>>();
		foreach (var renderer in meshRenderers)
		{
			var mat = renderer.sharedMaterial ?? renderer.material;
			var group = groups.Find(a=>(a[0].sharedMaterial??a[0].material)==mat);
			if (group==null)
			{
				group = new List<SkinnedMeshRenderer>();
				groups.Add(group);
			}
			group.Add(renderer);
		}
		
		var batches = new List<List<SkinnedMeshRenderer>>();
		foreach (var group in groups)
		{
			int vertexLimit = 0;
			var batch = new List<SkinnedMeshRenderer>();
			batches.Add(batch);
			foreach (var renderer in group)
			{
				// Renderers with no mesh are skipped and never baked. A group of only those yields
				// no batch.
				if (!renderer.sharedMesh)
					continue;
				// Example: meshes of 40000 and 30000 vertices total 70000, so the second starts a
				// new batch and the running count restarts at 30000.
				vertexLimit += renderer.sharedMesh.vertexCount;
				if (vertexLimit>VertexLimitPerBatch)
				{
					vertexLimit = renderer.sharedMesh.vertexCount;
					
					batch = new List<SkinnedMeshRenderer>();
					batches.Add(batch);
				}
				batch.Add(renderer);
			}
		}
		
		// Also drops the empty first batch left when a group's first mesh alone exceeds the limit.
		batches.RemoveAll(b => b.Count == 0);
		var result = new SkinnedMeshRenderer[batches.Count][];
		for (int i=0; i<result.Length; i++)
			result[i] = batches[i].ToArray();
		
		return result;
	}
	
	/// <summary>
	/// Copies vertices and triangles with empty skin data; each optional attribute is copied only
	/// when its flag is set in AttributesToBake, otherwise set to null.
	/// </summary>
	Mesh CloneMesh(Mesh source)
	{
		var result = new Mesh();
		result.vertices = source.vertices;
		result.boneWeights = new BoneWeight[0];
		result.bindposes = new Matrix4x4[0];
		result.triangles = source.triangles;
		
		result.uv = (AttributesToBake & Attributes.UV) != 0? source.uv: null;
		result.uv2 = (AttributesToBake & Attributes.UV1) != 0? source.uv2: null;
		result.uv2 = (AttributesToBake & Attributes.UV2) != 0? source.uv2: null;
		result.colors32 = (AttributesToBake & Attributes.Color) != 0 ? source.colors32: null;
		result.normals = (AttributesToBake & Attributes.Normal) != 0 ? source.normals: null;
		result.tangents = (AttributesToBake & Attributes.Tangent) != 0 ? source.tangents: null;
		return result;
	}

	bool AssertSameBatch(IList<SkinnedMeshRenderer> renderers)
	{
		// True only when both checks pass.
		return AssertSameMaterial(renderers) && AssertVertexLimit(renderers);
	}

	bool AssertVertexLimit(IEnumerable renderers)
	{
		// Sums vertex counts and compares the total against VertexLimitPerBatch.
		int verts = 0;
		foreach (SkinnedMeshRenderer r in renderers)
		{
			verts += r.sharedMesh.vertexCount;
		}
		return verts<=VertexLimitPerBatch;
	}
}
