/*
 * Puts two equal but separate instances into a HashSet and expects one element, which holds only
 * if equal values also give equal hash codes, for both Car and LeaseCar.
 */
using System.Collections.Generic;
using Xunit;

namespace ReferenceTypesEquality.Tests
{
    public class HashingTests
    {
        [Fact]
        public void EqualValues_LandOnOneKey()
        {
            var options = new LeaseOptions(1000000m, InstallmentPlan.FiveYears, 10000m);
            var sameOptions = new LeaseOptions(1000000m, InstallmentPlan.FiveYears, 10000m);

            Assert.Single(new HashSet<Car> { new Car(2018, 100000m), new Car(2018, 100000m) });
            Assert.Single(new HashSet<LeaseCar> { new LeaseCar(2014, 2500000m, options), new LeaseCar(2014, 2500000m, sameOptions) });
        }
    }
}
