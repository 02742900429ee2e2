// Stand-in for Microsoft.WindowsMobile.DirectX.Direct3D, a renderer and a device: it draws no
// pixels. It keeps what the program hands it (render states, lights, material, transforms, stream
// source, texture, and each DrawPrimitives call of the last scene with the world transform then in
// force), so that a run and a test can read it. Its viewport is the window's client area; when the
// window's size changes it takes the new size and raises DeviceReset, as the device does.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.WindowsMobile.DirectX.Direct3D
{
    public enum DeviceType { Default }
    public enum SwapEffect { Discard }
    public enum LightType { Point }
    [Flags] public enum Usage { Dynamic = 0x200, WriteOnly = 0x8 }
    public enum Pool { SystemMemory = 2 }
    public enum LockFlags { None }
    [Flags] public enum VertexFormats { Position = 0x2, Normal = 0x10, Texture1 = 0x100 }
    [Flags] public enum ClearFlags { Target = 1 }
    public enum PrimitiveType { TriangleStrip = 5 }

    public class PresentParameters
    {
        public bool Windowed;
        public SwapEffect SwapEffect;
    }

    public struct Viewport
    {
        public int X, Y, Width, Height;
        public float MinZ, MaxZ;
    }

    public class Light
    {
        public LightType Type;
        public Color Ambient, Diffuse;
        public Vector3 Position;
        public float Attenuation0, Attenuation1, Attenuation2, Range;
        public bool Enabled;
    }

    public struct Material
    {
        public Color Ambient, Diffuse;
    }

    public class RenderStateManager
    {
        public bool Lighting, TexturePerspective;
    }

    public class Transforms
    {
        public Matrix Projection, View, World;
    }

    public static class CustomVertex
    {
        public struct PositionColored
        {
            public Vector3 Position;
            public int Color;

            public PositionColored(Vector3 position, int color)
            {
                Position = position;
                Color = color;
            }
        }

        public struct PositionNormalTextured
        {
            public const VertexFormats Format = VertexFormats.Position | VertexFormats.Normal | VertexFormats.Texture1;
            public Vector3 Position, Normal;
            public float Tu, Tv;

            public PositionNormalTextured(Vector3 position, Vector3 normal, float u, float v)
            {
                Position = position;
                Normal = normal;
                Tu = u;
                Tv = v;
            }
        }
    }

    public class VertexBuffer
    {
        public Array Data;

        /// <summary>
        /// Every argument is ignored and nothing is allocated, whereas the library creates the
        /// buffer on the device.
        /// </summary>
        public VertexBuffer(Type vertexType, int numVerts, Device device, Usage usage, VertexFormats vertexFormat, Pool pool) { }

        public void SetData(Array data, int lockAtOffset, LockFlags flags)
        {
            // Keeps the caller's array itself, where the library copies the data into buffer
            // memory, so later changes to that array show through Data.
            Data = data;
        }

        public void Dispose() { }
    }

    public class Texture
    {
        public readonly Size Size;

        internal Texture(Size size)
        {
            Size = size;
        }

        public void Dispose() { }
    }

    public static class TextureLoader
    {
        /// <summary>Reads the image from the stream; a stream that holds no image throws.</summary>
        public static Texture FromStream(Device device, Stream stream)
        {
            // Only the image size is kept, whereas the library creates a device texture from the
            // pixels.
            using (Bitmap obraz = new Bitmap(stream))
                return new Texture(obraz.Size);
        }
    }

    /// <summary>One DrawPrimitives call, with the world transform in force when it was made.</summary>
    public struct DrawCall
    {
        public PrimitiveType PrimitiveType;
        public int StartVertex, PrimitiveCount;
        public Matrix World;
    }

    public class Device
    {
        public readonly RenderStateManager RenderState = new RenderStateManager();
        public readonly Light[] Lights = { new Light(), new Light(), new Light(), new Light(), new Light(), new Light(), new Light(), new Light() };
        public Material Material;
        public readonly Transforms Transform = new Transforms();
        public Viewport Viewport;
        public event EventHandler DeviceReset;

        public VertexBuffer StreamSource;
        public Texture Texture;
        public readonly List<DrawCall> Draws = new List<DrawCall>();

        public Device(int adapter, DeviceType deviceType, Control renderWindow, int behaviorFlags, PresentParameters presentationParameters)
        {
            Viewport = new Viewport { Width = renderWindow.ClientSize.Width, Height = renderWindow.ClientSize.Height, MaxZ = 1 };
            renderWindow.Resize += (sender, e) =>
            {
                Size rozmiar = renderWindow.ClientSize;
                if (rozmiar.Width == Viewport.Width && rozmiar.Height == Viewport.Height) return;
                Viewport.Width = rozmiar.Width;
                Viewport.Height = rozmiar.Height;
                DeviceReset?.Invoke(this, EventArgs.Empty);
            };
        }

        /// <summary>
        /// Clear, EndScene and Present do nothing here, while on the library's device they clear
        /// the target, end the scene and show the frame.
        /// </summary>
        public void Clear(ClearFlags flags, Color color, float zdepth, int stencil) { }

        public void BeginScene()
        {
            Draws.Clear();
        }

        public void SetStreamSource(int streamNumber, VertexBuffer streamData, int offsetInBytes)
        {
            StreamSource = streamData;
        }

        public void DrawPrimitives(PrimitiveType primitiveType, int startVertex, int primitiveCount)
        {
            Draws.Add(new DrawCall { PrimitiveType = primitiveType, StartVertex = startVertex, PrimitiveCount = primitiveCount, World = Transform.World });
        }

        public void EndScene() { }

        public void Present() { }

        public void SetTexture(int stage, Texture texture)
        {
            Texture = texture;
        }
    }
}
