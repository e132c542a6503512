#:project src
// Does the editor's part: a rotation typed into the component, then validated.
var rotation = new Unity.Transforms.RotationComponent();
rotation.Value.Value = new System.Numerics.Quaternion(0, 0, 1, 1);
rotation.OnValidate();
System.Console.WriteLine(rotation.Value.Value);
