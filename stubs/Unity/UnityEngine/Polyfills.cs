// Stand-in for what Unity's .NET profile (netstandard2.1) has and net48 lacks, used by the Unity scripts:
// KeyValuePair deconstruction.
namespace System.Collections.Generic
{
    public static class KeyValuePairDeconstruction
    {
        public static void Deconstruct<TKey, TValue>(this KeyValuePair<TKey, TValue> pair, out TKey key, out TValue value) { key = pair.Key; value = pair.Value; }
    }
}
