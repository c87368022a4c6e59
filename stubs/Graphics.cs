// Stand-in for the game's API (namespace Engine.Graphics): only the members the mod and its host call.
using System;
using System.Collections.Generic;

namespace Engine.Graphics
{
    public struct Vertex
    {
        public Vector3 Position;

        public Vector2 TextureCoordinates;

        public Color Color;
    }

    public class ModelBone
    {
        public Matrix Transform = Matrix.Identity;

        public ModelBone ParentBone;
    }

    /// <summary>
    /// Each three entries of Indices are one triangle of Vertices.
    /// </summary>
    public class ModelMeshPart
    {
        public List<Vertex> Vertices = new List<Vertex>();

        public List<int> Indices = new List<int>();
    }

    public class ModelMesh
    {
        public string Name;

        public ModelBone ParentBone = new ModelBone();

        public List<ModelMeshPart> MeshParts = new List<ModelMeshPart>();
    }

    public class Model
    {
        public List<ModelMesh> Meshes = new List<ModelMesh>();

        public ModelMesh FindMesh(string name, bool required)
        {
            ModelMesh mesh = Meshes.Find(m => m.Name == name);
            if (mesh == null && required)
            {
                throw new InvalidOperationException("Required mesh \"" + name + "\" not found.");
            }
            return mesh;
        }
    }

    /// <summary>
    /// Keeps every triangle drawn into it, three vertices each, so that the host can count and
    /// measure them.
    /// </summary>
    public class PrimitivesRenderer3D
    {
        public List<Vertex> m_triangleVertices = new List<Vertex>();
    }
}
