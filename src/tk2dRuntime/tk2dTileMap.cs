/*
 * Declares flags that flip and rotate a tile, and an interface for forcing a rebuild of users of a
 * sprite collection.
 */
using UnityEngine;
using System;

[Flags]
public enum tk2dTileFlags : int
{
	None = 0,
	FlipX = (1 << 24),
	FlipY = (1 << 25),
	Rot90 = (1 << 26)
	
};
namespace tk2dRuntime
{
	public interface ISpriteCollectionForceBuild
	{
		bool UsesSpriteCollection(tk2dSpriteCollectionData spriteCollection);
		void ForceBuild();
	}
}
