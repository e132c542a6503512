/*
 * Runs inherited TransformSystem logic before EndFrameBarrier, including in edit mode.
 */
using Unity.Entities;
using UnityEngine;

namespace Unity.Transforms
{
    [ExecuteInEditMode]
    [UpdateBefore(typeof(EndFrameBarrier))]
    public class EndFrameTransformSystem : TransformSystem { }
}
