namespace Planner.Domain.Requests
{
    using System;

    [Serializable]
    public class TaskGroupTimeAvailabilityCalculatorRequest
    {
        /// <summary>
        /// The number of weeks defaults to 13 and is not checked, so a zero or negative count is
        /// stored unchanged.
        /// </summary>
        public TaskGroupTimeAvailabilityCalculatorRequest(TaskGroup taskGroup, DateTime calculationStartDate, int numberOfWeeksToCalculate = 13)
        {
            this.TaskGroup = taskGroup;
            this.CalculationStartDate = calculationStartDate;
            this.NumberOfWeeksToCalculate = numberOfWeeksToCalculate;
        }

        public TaskGroup TaskGroup { get; }
        public DateTime CalculationStartDate { get; }
        public int NumberOfWeeksToCalculate { get; }
    }
}
