using System;
using System.IO;
using System.Linq;
using Xunit;

namespace OBMERA.QUANOVEX.FlowPattern.DataAnalysis.Tests
{
	public class TargetDataTests
	{
		[Fact]
		public void ResultRowOfAnExperimentLog()
		{
			TargetData data = new TargetData(TestFiles.ExperimentLog());

			// the doubled mass flow of one group is rejected, so the mean is that of the rest
			double m = 10 / 3600.0;
			Assert.Equal(m, data.M, 12);
			Assert.Equal(4 * m / (Math.PI * 0.00201 * 0.00201), data.getMassFlux(), 6);
			Assert.Equal(150 / (Math.PI * 0.00201 * 0.3), data.getHeatFlux(), 6);

			// 16 C at 6.4 bar lies below the saturation temperature there (about 23.7 C)
			Assert.Equal("liquid", data.getInletFluidState());

			// x = (h'(16 C) + (Power2 + Loss2) / M - h'(Ts)) / (h''(Ts) - h'(Ts)) at Ts(6 bar)
			double ts = 5 * Math.Log(600000 / 571707.0) / Math.Log(665381 / 571707.0);
			double liquidAt16 = 220480 + 0.2 * (227468 - 220480);
			double liquidAtTs = 227468 + ts / 5 * (234546 - 227468);
			double vapourAtTs = 409748 + ts / 5 * (412334 - 409748);
			double x = (liquidAt16 + 152 / m - liquidAtTs) / (vapourAtTs - liquidAtTs);
			Assert.Equal(x, data.getOutletQuality(), 6);
			Assert.Equal(0.259, data.getOutletQuality(), 3);
		}

		[Fact]
		public void ALogLongerThanALogHoldsIsNoHalfReadRecord()
		{
			string log = TestFiles.ExperimentLog();
			File.AppendAllLines(log, Enumerable.Repeat("free text", 100));

			Assert.Throws<IndexOutOfRangeException>(() => new TargetData(log));
		}
	}
}
