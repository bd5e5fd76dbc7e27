/*
 * Wraps a LINQ to SQL DataContext in a TransactionScope opened at construction. Commit submits
 * pending changes and completes the scope. Rollback discards the context and builds a fresh one
 * through the supplied creator, leaving the scope incomplete so that disposing it rolls the
 * transaction back. Only the first Commit or Rollback has any effect, and Dispose rolls back
 * whatever was not finished.
 */
namespace Privovio.Base.DataConnector
{
  using System;
  using System.Data;
  using System.Data.Linq;
  using System.Transactions;

  public class TransactionHelper : IDisposable
    {
        private bool _isFinished = false;
        private TransactionScope _transactionScope = null;
        private DataContext _currentDataContext = null;
        private DataContextCreator _creator = null;

        public bool IsDisposed { get; private set; }

        public TransactionHelper(DataContext usedDataContext, DataContextCreator creator)
        {
            _currentDataContext = usedDataContext;
            // The scope becomes the ambient transaction for the current thread.
            _transactionScope = new TransactionScope();
            _creator = creator;
        }

        public void Commit()
        {
            if (!_isFinished)
            {
                // If SubmitChanges throws, the helper stays unfinished, so Dispose will roll back.
                _currentDataContext.SubmitChanges();
                _transactionScope.Complete();
                _isFinished = true;
            }
        }

        public void Rollback()
        {
            if (!_isFinished)
            {
                if (_currentDataContext.Connection.State != ConnectionState.Closed) _currentDataContext.Connection.Close();
                _currentDataContext.Connection.Dispose();
                _currentDataContext.Dispose();
                // The replacement context uses the controller's current catalog connection string,
                // and Dispose later disposes it along with its connection.
                _currentDataContext = ReCreateDataContext();
                _isFinished = true;
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            if (!IsDisposed)
            {
                if (!_isFinished)
                    Rollback();
                _transactionScope.Dispose();
                _transactionScope = null;
                if (_currentDataContext.Connection.State != ConnectionState.Closed) _currentDataContext.Connection.Close();
                _currentDataContext.Connection.Dispose();
                _currentDataContext.Dispose();
                _currentDataContext = null;
                IsDisposed = true;
            }
        }

        #endregion


        public delegate DataContext DataContextCreator(string connectionString);

        DataContext ReCreateDataContext()
        {
            string connectionString = DbControllerFactory.GetDbController().GetConnectionString();
            return _creator.Invoke(connectionString);
        }
    }
}
