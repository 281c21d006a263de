using System;

namespace ReferenceTypesEquality
{
    class Program
    {
        static void Main(string[] args)
        {
            var carA = new Car(2018, 100000m);
            var carB = new Car(2018, 100000m);
            var carC = new Car(2016, 2500000m);
            var leaseCarA = new LeaseCar(2014, 2500000m, new LeaseOptions(1000000m, InstallmentPlan.FiveYears, 10000m));
            var leaseCarB = new LeaseCar(2014, 2500000m, new LeaseOptions(1000000m, InstallmentPlan.FiveYears, 10000m));
            var leaseCarC = new LeaseCar(2016, 2500000m, new LeaseOptions(1000000m, InstallmentPlan.FiveYears, 10000m));

            // These are separate instances with equal year and price, so this prints True.
            Console.WriteLine(carA == carB);
            Console.WriteLine(carA == carC);
            Console.WriteLine(leaseCarA == leaseCarB);
            // Only Car's operator fits these operands. Year and price match, but the runtime types
            // differ, so this prints False.
            Console.WriteLine(leaseCarC == carC);

            Console.Read();
        }
    }
}
