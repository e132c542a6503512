// A stand-in for the game engine with only what this project calls: its maths are handed on to
// System.Numerics, and its TransformSystem sets no transforms.
global using float3 = System.Numerics.Vector3;
global using quaternion = System.Numerics.Quaternion;
global using float4x4 = System.Numerics.Matrix4x4;
using System;

namespace UnityEngine
{
    public class DisallowMultipleComponent : Attribute { }
    public class ExecuteInEditMode : Attribute { }
}

namespace Unity.Mathematics
{
    public static class math
    {
        public static quaternion normalizesafe(quaternion q) =>
            q.LengthSquared() > float.Epsilon ? quaternion.Normalize(q) : quaternion.Identity;
    }
}

namespace Unity.Entities
{
    public interface IComponentData { }
    public struct Entity { }
    public abstract class ComponentSystem { }
    public class EndFrameBarrier { }

    public class UpdateBeforeAttribute : Attribute
    {
        public UpdateBeforeAttribute(Type systemType) { }
    }

    public class ComponentDataWrapper<T> where T : struct, IComponentData
    {
        public T Value;

        public void OnValidate() => ValidateSerializedData(ref Value);

        protected virtual void ValidateSerializedData(ref T serializedData) { }
    }
}

namespace Unity.Transforms
{
    public abstract class TransformSystem : Unity.Entities.ComponentSystem { }
}
