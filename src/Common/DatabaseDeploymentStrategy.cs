namespace SELDANOR.Automation.Sql
{
    /// <summary>
    /// The database package type: with or without the companies info
    /// </summary>
    public enum DatabaseDeploymentStrategy
    {
        Simple,
        ComplextWithCompanies
    }
}
