/*
 * Checks that validating a rotation component rescales its quaternion to unit length, and turns an
 * all-zero quaternion into the identity.
 */
#:package xunit.v3@3.2.2
#:project ../src
using System.Numerics;
using Unity.Transforms;
using Xunit;

public class TransformTests
{
    [Fact]
    public void RotationIsKeptUnitLength()
    {
        var rotation = new RotationComponent();
        // The length is sqrt(9 + 16) = 5, so the unit-length result is 0.6 and 0.8.
        rotation.Value.Value = new Quaternion(0, 0, 3, 4);
        rotation.OnValidate();
        Assert.Equal(new Quaternion(0, 0, 0.6f, 0.8f), rotation.Value.Value);
        rotation.Value.Value = default;
        rotation.OnValidate();
        Assert.Equal(Quaternion.Identity, rotation.Value.Value);
    }
}
