// Stand-in for the game and its engine: only what the mod calls.
#pragma warning disable 660, 661
namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 one => new Vector2(1, 1);
        public static Vector2 zero => new Vector2(0, 0);
        public static Vector2 Scale(Vector2 a, Vector2 b) => new Vector2(a.x * b.x, a.y * b.y);
        public static Vector2 operator *(Vector2 a, float d) => new Vector2(a.x * d, a.y * d);
        /// <summary>
        /// Compares exactly, unlike Unity, which treats vectors within a small tolerance as equal.
        /// </summary>
        public static bool operator ==(Vector2 a, Vector2 b) => a.x == b.x && a.y == b.y;
        public static bool operator !=(Vector2 a, Vector2 b) => !(a == b);
    }
}
namespace Verse
{
    using UnityEngine;
    public class DefModExtension { }
    public class StaticConstructorOnStartupAttribute : System.Attribute { }
    public class HairDef { public DefModExtension modExtension; public T GetModExtension<T>() where T : DefModExtension => modExtension as T; }
    public class HeadTypeDef { public Vector2 hairMeshSize = new Vector2(1.5f, 1.5f); }
    public class LifeStageDef { public float? headSizeFactor; }
    public class Pawn_StoryTracker { public HairDef hairDef = new HairDef(); public HeadTypeDef headType = new HeadTypeDef(); }
    public class Pawn_AgeTracker { public LifeStageDef CurLifeStage = new LifeStageDef(); }
    public class Pawn { public Pawn_StoryTracker story = new Pawn_StoryTracker(); public Pawn_AgeTracker ageTracker = new Pawn_AgeTracker(); public Vector2 DrawSize = Vector2.one; }
    public static class ModsConfig { public static bool BiotechActive; }
    public class GraphicMeshSet { public Vector2 size; }
    public static class MeshPool { public static GraphicMeshSet GetMeshSetForSize(float width, float height) => new GraphicMeshSet { size = new Vector2(width, height) }; }
    /// <summary>
    /// Ignores Biotech and headSizeFactor, which the game applies to the hair size, and skips
    /// MeshPool's caching.
    /// </summary>
    public static class HumanlikeMeshPoolUtility { public static GraphicMeshSet GetHumanlikeHairSetForPawn(Pawn pawn, float wFactor = 1f, float hFactor = 1f) => new GraphicMeshSet { size = Vector2.Scale(pawn.story.headType.hairMeshSize, new Vector2(wFactor, hFactor)) }; }
}
