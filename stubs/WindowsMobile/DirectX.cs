// Stand-in for Microsoft.WindowsMobile.DirectX (Vector3 and Matrix): the math is real, in Direct3D's
// conventions (row vectors, A * B applies A first, right-handed projection and view), handed on to
// System.Numerics.
using N = System.Numerics;

namespace Microsoft.WindowsMobile.DirectX
{
    public struct Vector3
    {
        public float X, Y, Z;

        public Vector3(float x, float y, float z)
        {
            X = x; Y = y; Z = z;
        }

        internal Vector3(N.Vector3 v) : this(v.X, v.Y, v.Z) { }

        internal N.Vector3 Numerics => new N.Vector3(X, Y, Z);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.Numerics + b.Numerics);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.Numerics - b.Numerics);
        public static Vector3 operator -(Vector3 a) => new Vector3(-a.Numerics);

        public static Vector3 Cross(Vector3 a, Vector3 b) => new Vector3(N.Vector3.Cross(a.Numerics, b.Numerics));
        public static float Dot(Vector3 a, Vector3 b) => N.Vector3.Dot(a.Numerics, b.Numerics);

        public float Length() => Numerics.Length();

        /// <summary>Scales this vector to length one; a zero vector stays zero.</summary>
        public void Normalize()
        {
            if (Length() != 0) this = new Vector3(N.Vector3.Normalize(Numerics));
        }

        /// <summary>
        /// Maps this screen point (pixels, and depth between the viewport's MinZ and MaxZ) back into
        /// the space of world, through the inverse of world x view x projection.
        /// </summary>
        public void Unproject(Direct3D.Viewport viewport, Matrix projection, Matrix view, Matrix world)
        {
            N.Matrix4x4 odwrotna;
            N.Matrix4x4.Invert((world * view * projection).Numerics, out odwrotna);
            N.Vector4 v = N.Vector4.Transform(new N.Vector4(
                (X - viewport.X) / viewport.Width * 2 - 1,
                1 - (Y - viewport.Y) / viewport.Height * 2,
                (Z - viewport.MinZ) / (viewport.MaxZ - viewport.MinZ),
                1), odwrotna);
            this = new Vector3(v.X / v.W, v.Y / v.W, v.Z / v.W);
        }
    }

    public struct Matrix
    {
        public N.Matrix4x4 Numerics;

        Matrix(N.Matrix4x4 m)
        {
            Numerics = m;
        }

        public static Matrix Identity => new Matrix(N.Matrix4x4.Identity);

        public static Matrix operator *(Matrix a, Matrix b) => new Matrix(a.Numerics * b.Numerics);

        public static Matrix PerspectiveFovRH(float fieldOfViewY, float aspectRatio, float znearPlane, float zfarPlane) =>
            new Matrix(N.Matrix4x4.CreatePerspectiveFieldOfView(fieldOfViewY, aspectRatio, znearPlane, zfarPlane));

        public static Matrix LookAtRH(Vector3 cameraPosition, Vector3 cameraTarget, Vector3 cameraUpVector) =>
            new Matrix(N.Matrix4x4.CreateLookAt(cameraPosition.Numerics, cameraTarget.Numerics, cameraUpVector.Numerics));

        public static Matrix Translation(Vector3 v) => new Matrix(N.Matrix4x4.CreateTranslation(v.Numerics));

        /// <summary>Turns by angle radians about axis, which need not have length one; a zero axis turns nothing.</summary>
        public static Matrix RotationAxis(Vector3 axis, float angle)
        {
            axis.Normalize();
            return axis.Length() == 0 ? Identity : new Matrix(N.Matrix4x4.CreateFromAxisAngle(axis.Numerics, angle));
        }
    }
}
