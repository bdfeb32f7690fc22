namespace ContentModel
{
    /// <summary>
    /// An AI table whose items are goals (goal and vendetta tables).
    /// </summary>
    public interface IAIGoalTable : IAITable
    {
    }
}
