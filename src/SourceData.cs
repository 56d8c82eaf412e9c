/*
 * Loads a test log holding 20 measurement groups, converts each group's readings to SI units, and
 * averages them after discarding outlying groups. The protected constructor reads every line into
 * originalData and parses header values and per-group values from fixed line offsets. It then
 * computes two thermal-loss means and runs checkDataGroup, whose checkData calls share the
 * validDataFlag array and the validDataNum count. A group cleared for one quantity stays excluded
 * from every later check and from every average, so the order of the checks decides which groups
 * survive. The public getters average each array over the groups still flagged valid.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace OBMERA.QUANOVEX.FlowPattern.DataAnalysis
{
    public class SourceData
    {
        /// <summary>
        /// Both are used only inside the constructor, and its finally block closes the reader.
        /// </summary>
        private FileStream fileIn;
        private StreamReader fileStringIn;

        /// <summary>
        /// This sets the number of groups and, through the array sizes, the number of log lines
        /// held. All loops and means below assume exactly this many groups.
        /// </summary>
        private static int groupNum = 20;
        private static int thermalcoupleNum = 15;

        /// <summary>
        /// Every checkData call recounts this value, and afterwards it is the divisor of each
        /// averaging getter.
        /// </summary>
        private int validDataNum;

        /// <summary>
        /// This gives 800 slots. Groups are laid out 38 lines apart, and the last line parsed is 45
        /// + 38 * 19 = 767.
        /// </summary>
        private string[] originalData = new string[groupNum * 40];

        /// <summary>
        /// Parsing sets the flag true for every group, and afterwards it is only ever cleared.
        /// </summary>
        private bool[] validDataFlag = new bool[groupNum];

        private double thermalLoss1;
        private double thermalLoss2;
        private double[] thermalLossArray1 = new double[groupNum];
        private double[] thermalLossArray2 = new double[groupNum];

        private string diameter;

        /// <summary>
        /// Holds fifteen readings per group, indexed [reading, group], and only checkThermalLoss2
        /// reads it.
        /// </summary>
        private double[,] tt = new double[thermalcoupleNum, groupNum];
        private double[] m = new double[groupNum];
        private double[] power1 = new double[groupNum];
        private double[] power2 = new double[groupNum];

        private double[] dp = new double[groupNum];

        private double[] p2 = new double[groupNum];
        private double[] t2 = new double[groupNum];

        private double[] p3 = new double[groupNum];
        private double[] t3 = new double[groupNum];

        private double[] p4 = new double[groupNum];
        private double[] t4 = new double[groupNum];

        private double[] p0 = new double[groupNum];
        private double[] t0 = new double[groupNum];

        private double[] p = new double[groupNum];
        private double[] t = new double[groupNum];

        private double d;
        private double l;

        private string patternFileName;
        private string flowPattern;

        /// <summary>
        /// On a read failure the constructor writes a message and throws the error on to its
        /// caller, so no half-read log is used.
        /// </summary>
        protected SourceData(string fileName)
        {
            try
            {
                // Read only, so a read-only log, or one that the logging program still holds open,
                // can be read.
                fileIn = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                fileStringIn = new StreamReader(fileIn);

                // The do-while stores each line, including the final null that ends the loop, so
                // the null sits right after the last line read.
                int i = 0;

                do
                {
                    originalData[i] = fileStringIn.ReadLine();

                    i++;
                }
                while (originalData[i - 1] != null);
            }
            catch (FileNotFoundException ex)
            {
                System.Console.WriteLine(ex.Message);
                throw;
            }
            catch
            {
                System.Console.WriteLine("Cannot open file.");
                throw;
            }
            finally
            {
                // The log is closed also when reading it failed.
                if (fileStringIn != null)
                    fileStringIn.Close();
            }

            // Each value follows a fixed 28-character prefix. Remove throws if a line is shorter,
            // and an empty file leaves originalData[0] null, which throws here.
            patternFileName = originalData[0].Remove(0, 28);
            patternFileName = patternFileName.Trim();

            flowPattern = originalData[1].Remove(0, 28);
            flowPattern = flowPattern.Trim();

            // The untrimmed text is kept because checkThermalLoss2 switches on it. Double.Parse
            // accepts surrounding spaces, but the switch needs an exact string match.
            diameter = originalData[4].Remove(0, 28);
            // Both lengths are divided by 1000 before they serve as D and L in the area formulas.
            // Double.Parse reads with the current culture's number format.
            d = Double.Parse(diameter) / 1000;
            l = Double.Parse(originalData[5].Remove(0, 28)) / 1000;

            thermalLoss1 = 0;

            for (int i = 0; i < SourceData.groupNum; i++)
            {
                // Group i's values sit at fixed offsets from 38 * i. For group 2, the line for m
                // is 14 + 76 = 90 and the line for p2 is 12 + 76 = 88.
                thermalLossArray1[i] = Double.Parse(originalData[16 + 38 * i].Remove(0, 28));
                thermalLossArray2[i] = Double.Parse(originalData[24 + 38 * i].Remove(0, 28));

                // Pressures are multiplied by 100000 and temperatures raised by 273.15, so they
                // reach R134aProperty in pascals and kelvin.
                p2[i] = Double.Parse(originalData[12 + 38 * i].Remove(0, 28)) * 100000;
                t2[i] = Double.Parse(originalData[13 + 38 * i].Remove(0, 28)) + 273.15;

                // Dividing by 3600 turns a per-hour rate into the per-second rate that the
                // enthalpy balances in TargetData work with.
                m[i] = Double.Parse(originalData[14 + 38 * i].Remove(0, 28)) / 3600;
                power1[i] = Double.Parse(originalData[15 + 38 * i].Remove(0, 28));

                p3[i] = Double.Parse(originalData[18 + 38 * i].Remove(0, 28)) * 100000;
                t3[i] = Double.Parse(originalData[19 + 38 * i].Remove(0, 28)) + 273.15;

                dp[i] = Double.Parse(originalData[20 + 38 * i].Remove(0, 28)) * 100000;

                p4[i] = Double.Parse(originalData[21 + 38 * i].Remove(0, 28)) * 100000;
                t4[i] = Double.Parse(originalData[22 + 38 * i].Remove(0, 28)) + 273.15;
                power2[i] = Double.Parse(originalData[23 + 38 * i].Remove(0, 28));

                p0[i] = Double.Parse(originalData[41 + 38 * i].Remove(0, 28)) * 100000;
                t0[i] = Double.Parse(originalData[42 + 38 * i].Remove(0, 28)) + 273.15;

                p[i] = Double.Parse(originalData[44 + 38 * i].Remove(0, 28)) * 100000;
                t[i] = Double.Parse(originalData[45 + 38 * i].Remove(0, 28)) + 273.15;

                // Each term is divided by 20, so after the loop thermalLoss1 is the mean of all 20
                // groups, since no flag has been cleared yet.
                thermalLoss1 = thermalLoss1 + thermalLossArray1[i] / SourceData.groupNum;

                for (int j = 0; j < SourceData.thermalcoupleNum; j++)
                    tt[j, i] = Double.Parse(originalData[25 + j + 38 * i].Remove(0, 28));

                validDataFlag[i] = true;
            }

            // The order matters: checkThermalLoss2 needs tt and thermalLossArray2 filled, and
            // because it runs before checkDataGroup, both loss means include every group.
            checkThermalLoss2();

            checkDataGroup();
        }

        /// <summary>
        /// Adds a per-group correction, built from the spread of the group's 15 readings, to the
        /// logged second loss, and stores the mean over all groups in thermalLoss2.
        /// </summary>
        private void checkThermalLoss2()
        {
            double d_in = 0;
            double l_spacing = 0;

            // Only these four exact strings set the factors. Any other diameter text leaves both
            // at 0, so the correction vanishes and thermalLoss2 is the plain mean of
            // thermalLossArray2.
            switch (diameter)
            {
                case "1.10":
                    d_in = 2.125; l_spacing = 0.048; break;
                case "2.01":
                    d_in = 2.15; l_spacing = 0.040; break;
                case "2.88":
                    d_in = 2.35; l_spacing = 0.044; break;
                case "4.26":
                    d_in = 1.65; l_spacing = 0.068; break;
                default: break;
            }

            double maximum;
            double minimum;

            double[] secondThermalLoss = new double[groupNum];

            thermalLoss2 = 0;

            for (int i = 0; i < SourceData.groupNum; i++)
            {
                maximum = minimum = tt[0, i];
                double sum = maximum;

                for (int j = 1; j < SourceData.thermalcoupleNum; j++)
                {
                    minimum = minimum > tt[j, i] ? tt[j, i] : minimum;
                    maximum = maximum < tt[j, i] ? tt[j, i] : maximum;
                    sum = sum + tt[j, i];
                }

                // This is the mean of the 13 readings left after one minimum and one maximum are
                // removed.
                double arithmeticMean = (sum - minimum - maximum) / (SourceData.thermalcoupleNum - 2);

                // With min 20, max 24 and a trimmed mean of 21 for diameter "1.10", the added term
                // is 2.125 * 0.048 * (20 + 24 - 42) / 15 = 0.0136.
                secondThermalLoss[i] = thermalLossArray2[i] + d_in * l_spacing
                                      * (minimum + maximum - 2 * arithmeticMean) / SourceData.thermalcoupleNum;
                thermalLoss2 = thermalLoss2 + secondThermalLoss[i] / SourceData.groupNum;
            }
        }

        /// <summary>
        /// Runs one pass of outlier rejection over the still-valid groups. It takes their mean and
        /// sample standard deviation, then clears the flag of each group whose distance from the
        /// mean, measured in deviations, reaches the threshold for that count.
        /// </summary>
        private void checkData(double[] checkedData)
        {
            double arithmeticMean;
            // The table is indexed by the number of valid samples. With 20 samples the threshold
            // is criticalValue[20] = 2.24, and the entries for counts 0 to 2 are 0.
            double[] criticalValue =
                {0, 0, 0,
                    1.38, 1.54, 1.65, 1.73, 1.8, 1.87, 1.91, 1.96,
                    1.994, 2.028, 2.062, 2.096, 2.13, 2.152, 2.174, 2.196, 2.218, 2.24, 2.258, 2.276,
                    2.294, 2.312, 2.33, 2.3396, 2.3492, 2.3588, 2.3684, 2.378
                };
            double[] groupT = new double[groupNum];

            validDataNum = 0;

            {
                double sum = 0;
                double standardDeviation = 0;

                for (int i = 0; i < checkedData.Length; i++)
                    if (validDataFlag[i])
                    {
                        sum = sum + checkedData[i];
                        validDataNum++;
                    }

                arithmeticMean = sum / validDataNum;

                for (int i = 0; i < checkedData.Length; i++)
                    if (validDataFlag[i])
                        standardDeviation = standardDeviation
                                          + Math.Pow((checkedData[i] - arithmeticMean), 2);

                int sampleNum = validDataNum;
                // Dividing by n - 1 gives the sample deviation. If all valid values are equal, the
                // deviation is 0, each ratio below becomes 0/0 = NaN, no comparison with NaN
                // holds, and nothing is cleared.
                standardDeviation = Math.Sqrt(standardDeviation / (validDataNum - 1));

                for (int i = 0; i < checkedData.Length; i++)
                    if (validDataFlag[i])
                    {
                        // The mean and deviation stay those from the start of the pass, so
                        // clearing one group does not change the test for the others.
                        groupT[i] = Math.Abs((checkedData[i] - arithmeticMean) / standardDeviation);

                        // The threshold is that of the count the mean and deviation were taken
                        // over, for every sample of the pass.
                        if (groupT[i] >= criticalValue[sampleNum])
                        {
                            validDataFlag[i] = false;
                            validDataNum--;
                        }
                    }
            }

        }

        /// <summary>
        /// Each call sees only the groups that earlier calls left valid, so moving a call changes
        /// which groups survive and therefore every average.
        /// </summary>
        private void checkDataGroup()
        {
            //check p2, t2, m, power1
            checkData(p2);
            checkData(t2);
            checkData(m);
            checkData(power1);

            //check p3, t3, dp
            checkData(p3);
            checkData(t3);
            checkData(dp);

            //check p4, t4, power2
            checkData(p4);
            checkData(t4);
            checkData(power2);

            //check p0, t0
            checkData(p0);
            checkData(t0);

            //check p, t
            checkData(p);
            checkData(t);
        }

        public string PatternFileName
        {
            get { return patternFileName; }
        }

        public string FlowPattern
        {
            get { return flowPattern; }
        }

        public double D
        {
            get { return d; }
        }

        public double L
        {
            get { return l; }
        }

        public double ThermalLoss1
        {
            get { return thermalLoss1; }
        }

        public double ThermalLoss2
        {
            get { return thermalLoss2; }
        }

        /// <summary>
        /// Returns the mean over the groups still flagged valid. If 2 of the 20 were cleared, the
        /// 18 remaining values are summed and divided by validDataNum = 18, and the getters below
        /// follow the same pattern.
        /// </summary>
        public double M
        {
            get
            {
                double m_Sum = 0;

                for (int k = 0; k < SourceData.groupNum; k++)
                    m_Sum = m_Sum + (validDataFlag[k] ? m[k] : 0);

                return m_Sum / validDataNum;
            }
        }

        public double Power1
        {
            get
            {
                double power1_Sum = 0;

                for (int k = 0; k < SourceData.groupNum; k++)
                    power1_Sum = power1_Sum + (validDataFlag[k] ? power1[k] : 0);

                return power1_Sum / validDataNum;
            }
        }

        public double Power2
        {
            get
            {
                double power2_Sum = 0;

                for (int k = 0; k < SourceData.groupNum; k++)
                    power2_Sum = power2_Sum + (validDataFlag[k] ? power2[k] : 0);

                return power2_Sum / validDataNum;
            }
        }

        public double DP
        {
            get
            {
                double dp_Sum = 0;

                for (int k = 0; k < SourceData.groupNum; k++)
                    dp_Sum = dp_Sum + (validDataFlag[k] ? dp[k] : 0);

                return dp_Sum / validDataNum;
            }
        }

        public double P2
        {
            get
            {
                double p2_Sum = 0;

                for (int k = 0; k < SourceData.groupNum; k++)
                    p2_Sum = p2_Sum + (validDataFlag[k] ? p2[k] : 0);

                return p2_Sum / validDataNum;
            }
        }

        public double T2
        {
            get
            {
                double t2_Sum = 0;

                for (int k = 0; k < SourceData.groupNum; k++)
                    t2_Sum = t2_Sum + (validDataFlag[k] ? t2[k] : 0);

                return t2_Sum / validDataNum;
            }
        }

        public double P3
        {
            get
            {
                double p3_Sum = 0;

                for (int k = 0; k < SourceData.groupNum; k++)
                    p3_Sum = p3_Sum + (validDataFlag[k] ? p3[k] : 0);

                return p3_Sum / validDataNum;
            }
        }

        public double T3
        {
            get
            {
                double t3_Sum = 0;

                for (int k = 0; k < SourceData.groupNum; k++)
                    t3_Sum = t3_Sum + (validDataFlag[k] ? t3[k] : 0);

                return t3_Sum / validDataNum;
            }
        }

        public double P4
        {
            get
            {
                double p4_Sum = 0;

                for (int k = 0; k < SourceData.groupNum; k++)
                    p4_Sum = p4_Sum + (validDataFlag[k] ? p4[k] : 0);

                return p4_Sum / validDataNum;
            }
        }

        public double T4
        {
            get
            {
                double t4_Sum = 0;

                for (int k = 0; k < SourceData.groupNum; k++)
                    t4_Sum = t4_Sum + (validDataFlag[k] ? t4[k] : 0);

                return t4_Sum / validDataNum;
            }
        }

        public double P0
        {
            get
            {
                double p0_Sum = 0;

                for (int k = 0; k < SourceData.groupNum; k++)
                    p0_Sum = p0_Sum + (validDataFlag[k] ? p0[k] : 0);

                return p0_Sum / validDataNum;
            }
        }

        public double T0
        {
            get
            {
                double t0_Sum = 0;

                for (int k = 0; k < SourceData.groupNum; k++)
                    t0_Sum = t0_Sum + (validDataFlag[k] ? t0[k] : 0);

                return t0_Sum / validDataNum;
            }
        }
        public double P
        {
            get
            {
                double p_Sum = 0;

                for (int k = 0; k < SourceData.groupNum; k++)
                    p_Sum = p_Sum + (validDataFlag[k] ? p[k] : 0);

                return p_Sum / validDataNum;
            }
        }

        /// <summary>
        /// Like the other temperatures it is in kelvin, and TargetData pairs it with P for its
        /// observation point.
        /// </summary>
        public double T
        {
            get
            {
                double t_Sum = 0;

                for (int k = 0; k < SourceData.groupNum; k++)
                    t_Sum = t_Sum + (validDataFlag[k] ? t[k] : 0);

                return t_Sum / validDataNum;
            }
        }
    }
}
