/*
 * Wraps a LINQ to SQL DataContext in a TransactionScope opened at construction, so changes
 * submitted through CurrentDataContext are kept only if Commit completes the scope. Commit and
 * Rollback each act at most once, sharing one finished flag. Rollback discards the context and
 * builds a new one through the caller's creator delegate. Dispose rolls back if neither was
 * called, then disposes the scope and the context.
 */
namespace Privovio.Base.DataConnector
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Transactions;

    public class TransactionHelper<T> : IDisposable where T : DataContext
    {
        public bool IsDisposed { get; private set; }

        #region private variables

        private bool _isFinished = false;
        private TransactionScope _transactionScope = null;
        private T _currentDataContext = null;

        #endregion

        public delegate T DataContextCreator(string connectionString);

        private DataContextCreator _creator = null;

        public TransactionHelper(T usedDataContext, DataContextCreator creator)
        {
            this._currentDataContext = usedDataContext;
            // The scope becomes ambient here and stays so until Dispose, so work on this thread in
            // between joins it.
            this._transactionScope = new TransactionScope();
            this._creator = creator;
        }

        public void Commit()
        {
            if (!this._isFinished)
            {
                // Changes are submitted before Complete so they run inside the scope; Complete
                // only marks it, and the commit happens when Dispose disposes the scope.
                this._currentDataContext.SubmitChanges();
                this._transactionScope.Complete();
                this._isFinished = true;
            }
        }

        public void Rollback()
        {
            if (!this._isFinished)
            {
                if (this._currentDataContext.Connection.State != ConnectionState.Closed)
                    this._currentDataContext.Connection.Close();
                this._currentDataContext.Connection.Dispose();
                this._currentDataContext.Dispose();
                // Once the finished flag is set, a later Commit does nothing; the uncompleted
                // scope aborts when Dispose disposes it.
                this._currentDataContext = this.ReCreateDataContext();
                this._isFinished = true;
            }
        }

        public void Dispose()
        {
            if (!IsDisposed)
            {
                // Rollback here builds a replacement context, which the block below then closes
                // and disposes.
                if (!this._isFinished)
                    this.Rollback();
                this._transactionScope.Dispose();
                this._transactionScope = null;
                if (this._currentDataContext != null)
                {
                    this._currentDataContext.Connection.Close();
                    this._currentDataContext.Connection.Dispose();
                    this._currentDataContext.Dispose();
                    this._currentDataContext = null;
                }
                IsDisposed = true;
            }
        }

        public T CurrentDataContext
        {
            get { return this._currentDataContext; }
        }

        private T ReCreateDataContext()
        {
            // The connection string comes from the factory's controller, not from the discarded
            // context.
            string conn = DbControllerFactory.GetDbController().GetConnectionString();
            return this._creator(conn);
        }
    }
}
