/*
 * Defines transform data as plain component structs and pairs each with a wrapper so it can be
 * added at most once per GameObject; only the rotation wrapper changes data, normalizing it when
 * serialized data is validated.
 */
using Unity.Entities;
using Unity.Mathematics;
using UnityEngine;

namespace Unity.Transforms
{
    public struct Position : IComponentData { public float3 Value; }
    public struct Rotation : IComponentData { public quaternion Value; }
    public struct Scale : IComponentData { public float3 Value; }
    public struct LocalToWorld : IComponentData { public float4x4 Value; }
    public struct Attach : IComponentData { public Entity Parent; }
    /// <summary>
    /// Frozen and Static carry no fields, so an entity's having the component is the whole signal.
    /// </summary>
    public struct Frozen : IComponentData { }
    public struct Static : IComponentData { }

    [DisallowMultipleComponent]
    public class PositionComponent : ComponentDataWrapper<Position> { }

    [DisallowMultipleComponent]
    public class RotationComponent : ComponentDataWrapper<Rotation>
    {
        /// <summary>
        /// Keeps authored rotations at unit length, for example (0,0,0,2) becomes (0,0,0,1);
        /// near-zero input gets a fallback instead of dividing by zero.
        /// </summary>
        protected override void ValidateSerializedData(ref Rotation serializedData)
        {
            serializedData.Value = math.normalizesafe(serializedData.Value);
        }
    }

    [DisallowMultipleComponent]
    public class ScaleComponent : ComponentDataWrapper<Scale> { }

    [DisallowMultipleComponent]
    public class LocalToWorldComponent : ComponentDataWrapper<LocalToWorld> { }

    [DisallowMultipleComponent]
    public class AttachComponent : ComponentDataWrapper<Attach> { }

    [DisallowMultipleComponent]
    public class FrozenComponent : ComponentDataWrapper<Frozen> { }

    [DisallowMultipleComponent]
    public class StaticComponent : ComponentDataWrapper<Static> { }
}
