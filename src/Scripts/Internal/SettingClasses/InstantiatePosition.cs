/*
 * Holds a reference transform whose world position, rotation and local scale serve as spawn
 * values; each getter reads PositionToInstantiateAt directly, so it must be assigned first.
 */
using System;
using UnityEngine;

namespace Galnenix
{
	[Serializable]
	public class InstantiatePosition
	{
		/// <summary>
		/// The spot that instantiation will occur. 
		/// </summary>
		public Transform PositionToInstantiateAt;
			
		public bool UseScale  = false;
		
		public Vector3 GetSpawnPosition()
		{
			return PositionToInstantiateAt.position;
		}
		
		public Quaternion GetSpawnRotation()
		{
			return PositionToInstantiateAt.rotation;
		}
		
		public Vector3 GetSpawnScale()
		{
			return PositionToInstantiateAt.localScale;
		}
	}
}
