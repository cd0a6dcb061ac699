/*
 * Lists, in a fixed order, the objects a MaterialPalette refers to: first its Materials, then the
 * palette object itself. MoveNext resumes at the step stored in Index. When a step's MoveNext call
 * returns false, goto carries control on to the next step, and once every step is done it returns
 * false.
 */
namespace Battlehub.Storage.Enumerators.Battlehub.RTBuilder
{
    [ObjectEnumerator(typeof(global::Battlehub.RTBuilder.MaterialPalette), @"D:\RTE_Architecture-master\RTE_Architecture\Assets\Battlehub\StorageData\Surrogates\Enumerators\Battlehub.RTBuilder.MaterialPaletteEnumerator.cs")]
    public class MaterialPaletteEnumerator : global::Battlehub.Storage.Enumerators.ObjectEnumerator<global::Battlehub.RTBuilder.MaterialPalette>
    {
        public override bool MoveNext()
        {
            switch(Index)
            {
                case 0:
                    {
                        if(MoveNext(TypedObject.Materials, 4))
                        {
                            return true;
                        }
                        goto case 1;
                    }

                case 1:
                    {
                        if(MoveNext(this.Object, -1))
                        {
                            return true;
                        }
                        goto default;
                    }

                default:
                    {
                        return false;
                    }
            }
        }
    }
}
