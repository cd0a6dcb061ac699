// Stand-in for LamaCleaner_TorchSharp (Processor.Process), the in-process LaMa inpainting model that
// the AI Eraser calls: neither the library nor its model is served. In place of the model, a plain
// managed fill: mask pixels above 127 are filled ring by ring from the edge inwards, each with the
// mean of its already known 8 neighbours, so the hole takes the colours around it.
using System.Collections.Generic;
using OpenCvSharp;

namespace LamaCleaner_TorchSharp.Common
{
    public static class Processor
    {
        public static Mat Process(Mat img, Mat mask)
        {
            Mat result = img.Clone();
            int w = img.Cols, h = img.Rows, ch = img.Channels;
            var known = new bool[w * h];
            var ring = new List<int>();
            for (int p = 0; p < known.Length; p++)
            {
                known[p] = mask.Data[p] <= 127;
            }
            for (int p = 0; p < known.Length; p++)
            {
                if (!known[p] && HasKnownNeighbour(known, p, w, h))
                {
                    ring.Add(p);
                }
            }
            var sums = new int[ch];
            while (ring.Count > 0)
            {
                foreach (int p in ring)
                {
                    int n = 0;
                    System.Array.Clear(sums, 0, ch);
                    foreach (int q in Neighbours(p, w, h))
                    {
                        if (!known[q]) continue;
                        n++;
                        for (int c = 0; c < ch; c++) sums[c] += result.Data[q * ch + c];
                    }
                    for (int c = 0; c < ch; c++) result.Data[p * ch + c] = (byte)((sums[c] + n / 2) / n);
                }
                foreach (int p in ring) known[p] = true;
                var next = new List<int>();
                var queued = new HashSet<int>();
                foreach (int p in ring)
                {
                    foreach (int q in Neighbours(p, w, h))
                    {
                        if (!known[q] && queued.Add(q)) next.Add(q);
                    }
                }
                ring = next;
            }
            return result;
        }

        private static bool HasKnownNeighbour(bool[] known, int p, int w, int h)
        {
            foreach (int q in Neighbours(p, w, h))
            {
                if (known[q]) return true;
            }
            return false;
        }

        private static IEnumerable<int> Neighbours(int p, int w, int h)
        {
            int x = p % w, y = p / w;
            for (int dy = -1; dy <= 1; dy++)
            {
                for (int dx = -1; dx <= 1; dx++)
                {
                    if ((dx != 0 || dy != 0) && x + dx >= 0 && x + dx < w && y + dy >= 0 && y + dy < h)
                    {
                        yield return p + dy * w + dx;
                    }
                }
            }
        }
    }
}
