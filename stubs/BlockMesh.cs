// Stand-in for the game's API (meshes, models and drawing in namespace Game): only the members the
// mod and its host call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Engine;
using Engine.Graphics;

namespace Game
{
    /// <summary>
    /// Each three entries of Indices are one triangle of Vertices.
    /// </summary>
    public class BlockMesh
    {
        public List<Vertex> Vertices = new List<Vertex>();

        public List<int> Indices = new List<int>();

        /// <summary>
        /// The bone's transform, then those of its parents.
        /// </summary>
        public static Matrix GetBoneAbsoluteTransform(ModelBone modelBone)
        {
            Matrix transform = modelBone.Transform;
            for (ModelBone bone = modelBone.ParentBone; bone != null; bone = bone.ParentBone)
            {
                transform *= bone.Transform;
            }
            return transform;
        }

        /// <summary>
        /// Appends the part's triangles, positions transformed by matrix, in the color; the four
        /// flags have no effect here.
        /// </summary>
        public void AppendModelMeshPart(ModelMeshPart meshPart, Matrix matrix, bool makeEmissive, bool flipWindingOrder, bool doubleSided, bool makeFirstTwoVerticesUnique, Color color)
        {
            Append(meshPart.Vertices.Select(v => new Vertex { Position = matrix.Transform(v.Position), TextureCoordinates = v.TextureCoordinates, Color = color }), meshPart.Indices);
        }

        public void TransformTextureCoordinates(Matrix matrix)
        {
            for (int i = 0; i < Vertices.Count; i++)
            {
                Vertex vertex = Vertices[i];
                Vector3 moved = matrix.Transform(new Vector3(vertex.TextureCoordinates.X, vertex.TextureCoordinates.Y, 0f));
                vertex.TextureCoordinates = new Vector2(moved.X, moved.Y);
                Vertices[i] = vertex;
            }
        }

        public void AppendBlockMesh(BlockMesh blockMesh)
        {
            Append(blockMesh.Vertices, blockMesh.Indices);
        }

        private void Append(IEnumerable<Vertex> vertices, List<int> indices)
        {
            int start = Vertices.Count;
            Vertices.AddRange(vertices);
            Indices.AddRange(indices.Select(i => start + i));
        }
    }

    public static class BlocksManager
    {
        /// <summary>
        /// Puts the mesh's triangles into the renderer, positions scaled by size and then
        /// transformed by matrix, in the color.
        /// </summary>
        public static void DrawMeshBlock(PrimitivesRenderer3D primitivesRenderer, BlockMesh blockMesh, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            foreach (int index in blockMesh.Indices)
            {
                Vertex vertex = blockMesh.Vertices[index];
                vertex.Position = matrix.Transform(new Vector3(vertex.Position.X * size, vertex.Position.Y * size, vertex.Position.Z * size));
                vertex.Color = color;
                primitivesRenderer.m_triangleVertices.Add(vertex);
            }
        }
    }

    public static class ContentManager
    {
        /// <summary>
        /// Reads the model NAME.obj beside the running program: Wavefront OBJ text where "o NAME"
        /// starts a mesh of one part and "v", "vt" and "f v/vt ..." lines give its triangles.
        /// </summary>
        public static T Get<T>(string name)
        {
            Model model = new Model();
            List<Vector3> positions = new List<Vector3>();
            List<Vector2> textureCoordinates = new List<Vector2>();
            ModelMeshPart part = null;
            foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, name + ".obj")))
            {
                string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                switch (words.FirstOrDefault())
                {
                    case "o":
                        part = new ModelMeshPart();
                        model.Meshes.Add(new ModelMesh { Name = words[1], MeshParts = { part } });
                        break;
                    case "v":
                        positions.Add(new Vector3(Number(words[1]), Number(words[2]), Number(words[3])));
                        break;
                    case "vt":
                        textureCoordinates.Add(new Vector2(Number(words[1]), Number(words[2])));
                        break;
                    case "f":
                        int first = part.Vertices.Count;
                        foreach (string corner in words.Skip(1))
                        {
                            string[] ids = corner.Split('/');
                            part.Vertices.Add(new Vertex { Position = positions[int.Parse(ids[0]) - 1], TextureCoordinates = textureCoordinates[int.Parse(ids[1]) - 1] });
                        }
                        for (int i = first + 2; i < part.Vertices.Count; i++)
                        {
                            part.Indices.AddRange(new[] { first, i - 1, i });
                        }
                        break;
                }
            }
            return (T)(object)model;
        }

        private static float Number(string word)
        {
            return float.Parse(word, CultureInfo.InvariantCulture);
        }
    }
}
