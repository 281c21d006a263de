/*
 * Holds fixed lease terms with value equality, so two options are equal when they share runtime
 * type, down payment, installment plan and monthly installment. The hash XORs the three field
 * hashes. The operators go through object.Equals, so nulls are handled before the override runs.
 */
namespace ReferenceTypesEquality
{
    public class LeaseOptions
    {
        public decimal DownPayment { get; }
        public InstallmentPlan InstallmentPlan { get; }
        public decimal MonthlyInstallment { get; }
        public LeaseOptions(decimal downPayment, InstallmentPlan installmentPlan, decimal monthlyInstallment)
        {
            this.DownPayment = downPayment;
            this.InstallmentPlan = installmentPlan;
            this.MonthlyInstallment = monthlyInstallment;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(obj, null)) return false;
            if (ReferenceEquals(obj, this)) return true;
            if (obj.GetType() != this.GetType()) return false;

            var other = obj as LeaseOptions;

            return this.DownPayment == other.DownPayment
                && this.InstallmentPlan == other.InstallmentPlan
                && this.MonthlyInstallment == other.MonthlyInstallment;
        }

        public override int GetHashCode()
        {
            return this.DownPayment.GetHashCode() ^ this.InstallmentPlan.GetHashCode() ^ this.MonthlyInstallment.GetHashCode();
        }

        public static bool operator ==(LeaseOptions optionsA, LeaseOptions optionsB)
        {
            return Equals(optionsA, optionsB);
        }

        public static bool operator !=(LeaseOptions optionsA, LeaseOptions optionsB)
        {
            return !Equals(optionsA, optionsB);
        }

        public override string ToString()
        {
            // nameof writes the property names, so the text reads like DownPayment: 1000000,
            // InstallmentPlan: FiveYears, MonthlyInstallment: 10000.
            return $"{nameof(this.DownPayment)}: {this.DownPayment}, {nameof(this.InstallmentPlan)}: {this.InstallmentPlan}, {nameof(this.MonthlyInstallment)}: {this.MonthlyInstallment}";
        }
    }

    /// <summary>
    /// The members take the implicit values 0, 1 and 2 in order, and ToString prints their names
    /// rather than the numbers.
    /// </summary>
    public enum InstallmentPlan
    {
        OneYear,
        ThreeYears,
        FiveYears
    }
}
