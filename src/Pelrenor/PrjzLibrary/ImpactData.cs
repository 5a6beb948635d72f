/*
 * Holds one impact recording: a load signal and several displacement signals sampled at a shared
 * frequency. Resample rebuilds every signal on a new time grid using linear interpolation.
 * ImpactSetData groups recordings under one ID. Its summary properties read only the first
 * recording, so they assume all recordings share the same sample count, frequency and displacement
 * count.
 */
using System;

namespace Pelrenor.PrjzLibrary
{
    public class ImpactData
    {
        double frequency;
        double[] load;
        double[][] displacement;

        /// <summary>
        /// Needs at least two existing samples, because the interpolation always reads indices r
        /// and r+1.
        /// </summary>
        public void Resample(double newfreq, int newnbsample)
        {
            double a, b;
            int r, rp1;
            double x, xnew;
            double[] tmpLoad = new double[newnbsample];
            double[][] tmpDisp = new double[displacement.GetLength(0)][];
            for (int i = 0; i < displacement.GetLength(0); i++) tmpDisp[i] = new double[newnbsample];
            for (int i = 0; i < newnbsample; ++i)
            {
                // Time of new sample i. For example, with a newfreq of 50 and i of 3, this is 0.06
                // s.
                xnew = i / newfreq;

                // Fractional index into the old samples. With the old frequency at 100, 0.06 s
                // gives 6, so r = 6 and rp1 = 7.
                x = xnew * frequency;
                r = Convert.ToInt32(Math.Floor(x));
                // Beyond the last pair, the last two samples are used, so values are extrapolated
                // along that line rather than held constant.
                if (r >= (NbSamples - 1))
                {
                    r = NbSamples - 2;
                    rp1 = NbSamples - 1;
                }
                else
                {
                    rp1 = r + 1;
                }

                a = r / frequency;
                b = rp1 / frequency;

                // Two-point linear interpolation. With a = 0.06 and b = 0.07 at xnew = 0.06, the
                // result is load[6] exactly.
                tmpLoad[i] = (load[r] * (b - xnew) - load[rp1] * (a - xnew)) / (b - a);
                for (int j = 0; j < displacement.GetLength(0); ++j)
                    tmpDisp[j][i] = (displacement[j][r] * (b - xnew) - displacement[j][rp1] * (a - xnew)) / (b - a);
            }

            // The arrays are replaced only after the loop, because NbSamples reads load.Length and
            // must keep the old length while interpolating.
            this.load = tmpLoad;
            this.displacement = tmpDisp;
        }

        public double Frequency { get => frequency; set => frequency = value; }
        public double[] Load { get => load; set => load = value; }
        public double[][] Displacement { get => displacement; set => displacement = value; }

        public int NbSamples { get => load.Length; }
    }

    public class ImpactSetData
    {
        public long ID;
        public ImpactData[] ImpactDatas;

        public void Resample(double newfreq, int newnbsample)
        {
            foreach (var d in ImpactDatas) d.Resample(newfreq, newnbsample);
        }

        public int NumberOfImpact { get => ImpactDatas.Length; }
        /// <summary>
        /// These getters read ImpactDatas[0] only. They throw if the array is empty.
        /// </summary>
        public int NbSamples { get => ImpactDatas[0].Load.Length; }
        public double Frequency { get => ImpactDatas[0].Frequency; }
        public int NumberOfDisplacement { get => ImpactDatas[0].Displacement.GetLength(0); }
    }
}
