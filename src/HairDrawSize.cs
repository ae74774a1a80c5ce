/*
 * Resizes costume hair: after the game builds a pawn's hair mesh set, a postfix applied at startup
 * swaps in one scaled by head hair mesh size, width and height factors, draw size, the extension's
 * scale and, under Biotech, the life stage head factor. Any failed check keeps the game's own set.
 */
using Verse;
using HarmonyLib;
using UnityEngine;

namespace ZXTouhouCostumes
{
    public class HairDrawSizeExtension : DefModExtension
    {
        public bool HairDrawSize = true;
        /// <summary>
        /// Multiplied per component after draw size, so Vector2.one leaves the size unchanged.
        /// </summary>
        public Vector2 Scale = Vector2.one;
    }

    [StaticConstructorOnStartup]
    public static class ZTHarmonyInit
    {
        static ZTHarmonyInit()
        {
            Harmony harmony = new Harmony("zx.touhou.costumes.hairdrawsize");
            harmony.PatchAll();
        }
    }

    [HarmonyPatch(typeof(HumanlikeMeshPoolUtility), nameof(HumanlikeMeshPoolUtility.GetHumanlikeHairSetForPawn))]
    public static class HairDrawSizePatch
    {
        public static void Postfix(Pawn pawn, float wFactor, float hFactor, ref GraphicMeshSet __result)
        {
            if (pawn == null || pawn.story == null || pawn.story.hairDef == null || pawn.story.headType == null)
                return;

            var ext = pawn.story.hairDef.GetModExtension<HairDrawSizeExtension>();
            if (ext == null || !ext.HairDrawSize)
                return;

            Vector2 drawSize = pawn.DrawSize;
            // A zero draw size would yield a zero-sized mesh, so the original set is kept.
            if (drawSize == Vector2.zero)
                return;

            Vector2 size = pawn.story.headType.hairMeshSize;
            // Example: hair mesh size (1.5, 1.5), factors 1, draw size (2, 2) and scale one give
            // (3, 3); a head factor of 0.8 then makes (2.4, 2.4).
            size = Vector2.Scale(size, new Vector2(wFactor, hFactor));
            size = Vector2.Scale(size, drawSize);
            size = Vector2.Scale(size, ext.Scale);

            if (ModsConfig.BiotechActive && pawn.ageTracker != null && pawn.ageTracker.CurLifeStage != null)
            {
                if (pawn.ageTracker.CurLifeStage.headSizeFactor.HasValue)
                {
                    size *= pawn.ageTracker.CurLifeStage.headSizeFactor.Value;
                }
            }

            __result = MeshPool.GetMeshSetForSize(size.x, size.y);
        }
    }
}
