/*
 * Checks that two separately built Car objects count as equal only when both year and price match,
 * through Equals, == and !=, and that the operators handle null on either side without throwing.
 */
using Xunit;

namespace ReferenceTypesEquality.Tests
{
    public class CarTests
    {
        [Fact]
        public void SeparateCars_AreEqualOnlyWhenYearAndPriceMatch()
        {
            var car = new Car(2018, 100000m);
            var same = new Car(2018, 100000m);
            var otherYear = new Car(2016, 100000m);
            var otherPrice = new Car(2018, 2500000m);

            Assert.True(car.Equals(same));
            Assert.True(car == same);
            Assert.False(car != same);
            Assert.False(car.Equals(otherYear));
            Assert.True(car != otherPrice);
        }

        [Fact]
        public void Operators_HandleNullOnEitherSide()
        {
            var car = new Car(2018, 100000m);
            // Typed as Car so that both operand orders are tested; a throw on either side would
            // fail the test.
            Car none = null;

            Assert.False(car == none);
            Assert.False(none == car);
            Assert.True(none == null);
            Assert.False(car.Equals(null));
        }
    }
}
