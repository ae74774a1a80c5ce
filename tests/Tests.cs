/*
 * Tests the hair size postfix two ways: through the patched game call, and directly with pawns
 * that each must leave the game's set untouched.
 */
#:project ../src
#:package xunit.v3@4.0.3
#:property PublishAot=false
using UnityEngine;
using Verse;
using Xunit;
using ZXTouhouCostumes;

public class HairDrawSizeTests
{
    static Pawn Costumed(bool hairDrawSize = true)
    {
        var pawn = new Pawn { DrawSize = new Vector2(2, 2) };
        pawn.story.hairDef.modExtension = new HairDrawSizeExtension { HairDrawSize = hairDrawSize, Scale = new Vector2(1, 2) };
        pawn.ageTracker.CurLifeStage.headSizeFactor = 0.5f;
        return pawn;
    }

    [Fact]
    public void StartedModScalesCostumeHair()
    {
        // Once ZTHarmonyInit's static constructor runs, the call below goes through the patch;
        // without it the stub would give 3 by 1.5.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZTHarmonyInit).TypeHandle);
        Assert.Equal(new Vector2(6, 6), HumanlikeMeshPoolUtility.GetHumanlikeHairSetForPawn(Costumed(), 2, 1).size);
        ModsConfig.BiotechActive = true;
        // The expected size halves once Biotech is on, matching the headSizeFactor of 0.5 that
        // Costumed sets.
        Assert.Equal(new Vector2(3, 3), HumanlikeMeshPoolUtility.GetHumanlikeHairSetForPawn(Costumed(), 2, 1).size);
    }

    [Fact]
    public void FailedChecksKeepGameSet()
    {
        // Each pawn fails one check in turn: no story, no hair def, no head type, no extension,
        // HairDrawSize off, zero draw size.
        var pawns = new[] { new Pawn { story = null }, Costumed(), Costumed(), new Pawn(), Costumed(false), Costumed() };
        pawns[1].story.hairDef = null;
        pawns[2].story.headType = null;
        pawns[5].DrawSize = Vector2.zero;
        foreach (var pawn in pawns)
        {
            GraphicMeshSet game = new GraphicMeshSet(), set = game;
            HairDrawSizePatch.Postfix(pawn, 1, 1, ref set);
            Assert.Same(game, set);
        }
    }
}
