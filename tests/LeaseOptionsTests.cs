/*
 * Checks that LeaseOptions equality depends on down payment, installment plan and monthly
 * installment, against an otherwise identical baseline.
 */
using Xunit;

namespace ReferenceTypesEquality.Tests
{
    public class LeaseOptionsTests
    {
        [Fact]
        public void EveryTermCounts()
        {
            var options = new LeaseOptions(1000000m, InstallmentPlan.FiveYears, 10000m);

            Assert.True(options == new LeaseOptions(1000000m, InstallmentPlan.FiveYears, 10000m));
            // Each variant changes exactly one constructor argument.
            Assert.True(options != new LeaseOptions(500000m, InstallmentPlan.FiveYears, 10000m));
            Assert.True(options != new LeaseOptions(1000000m, InstallmentPlan.ThreeYears, 10000m));
            Assert.False(options.Equals(new LeaseOptions(1000000m, InstallmentPlan.FiveYears, 20000m)));
        }
    }
}
