// Does the game's part and prints the hair mesh. Args: draw size [scale [head size factor: Biotech on]]
#:project ../src
#:property PublishAot=false
using UnityEngine;
using Verse;
using ZXTouhouCostumes;
float Arg(int i) => args.Length > i ? float.Parse(args[i]) : 1f;
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZTHarmonyInit).TypeHandle);
var pawn = new Pawn { DrawSize = Vector2.one * Arg(0) };
pawn.story.hairDef.modExtension = new HairDrawSizeExtension { Scale = Vector2.one * Arg(1) };
pawn.ageTracker.CurLifeStage.headSizeFactor = Arg(2);
ModsConfig.BiotechActive = args.Length > 2;
var size = HumanlikeMeshPoolUtility.GetHumanlikeHairSetForPawn(pawn).size;
Console.WriteLine($"{size.x} by {size.y}");
