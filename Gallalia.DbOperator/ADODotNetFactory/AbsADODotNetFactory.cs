/*
 * Abstract factory whose Create returns the provider object for one database engine.
 */
namespace Gallalia.DbOperator.ADODotNetFactory
{
    public abstract class AbsADODotNetFactory
    {
        protected AbsADODotNetFactory()
        {
        }

        public abstract AbsADODotNet Create();
    }
}
