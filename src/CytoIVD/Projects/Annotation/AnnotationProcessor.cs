/*
 * Opens an existing SQLite annotation file through a LINQ to SQL DataContext and hands out
 * queryable tables of the mapped row classes. Outcomes are reported through the Finished and Error
 * events instead of exceptions, so callers subscribe to them and check ReadTable for a null
 * result. Dispose closes the connection.
 */
using System;
using System.Data.SQLite;
using System.Linq;
using System.IO;
using System.Data.Linq;

namespace Zensaro.CytoIVD.Annotation
{

    public class AnnotationProcessor:IAnnotationProcessor,IDisposable
    {
        private bool  _disposed;
        /// <summary>
        /// Guards the disposed check and the close, so concurrent Dispose calls close the
        /// connection only once.
        /// </summary>
        private object _disposedLock = new object();  
        public string AnnotationDbFile { get; set; }
        private SQLiteConnection _dbConnection;
        private DataContext  _dataContext;

        /// <summary>
        /// When the file is missing, the constructor returns early and leaves the connection and
        /// context null. ReadTable then fails inside its try block and returns null.
        /// </summary>
        public AnnotationProcessor(string annotationDbFileFullName)
        {
            this.AnnotationDbFile = annotationDbFileFullName;
            if (!File.Exists(this.AnnotationDbFile))
            {
                OnError(ConstResource.AnnotationNotExists);
                return;
            }
            _dbConnection = new SQLiteConnection
            {
                ConnectionString = String.Format("Data Source={0}", AnnotationDbFile)

            };
            _dataContext = new DataContext(_dbConnection);
        }
       
        #region IDisposable Members
        /// <summary>
        /// Dispose of class instance variables.
        /// </summary>
        public  void Dispose()
        {
            lock(_disposedLock)
            {
                if (!_disposed)
                {
                    try
                    {
                        // close the database
                        _dbConnection.Close();
                        _dbConnection.Dispose();
                        // Set only after Close and Dispose succeed. If either throws, the empty
                        // catch leaves the flag false and a later call tries again.
                        _disposed = true;

                        // release memory to heap
                        GC.Collect();
                    }
                    catch
                    {
                    }
                }
            } 
        }
       
        #endregion

        #region Event

        public event AnnotationEventHandler Finished;

        private void OnFinished(string message)
        {
            if (this.Finished != null)
            {
                this.Finished(this,
                        new AnnotationArgs()
                        {
                            Message = message
                        }
                            );
            }
        }

        public event AnnotationEventHandler Error;

        private void OnError(string message)
        {
            if (this.Error != null)
            {
                this.Error(this,
                         new AnnotationArgs()
                         { Message = message }
                );
            }
        }



        #endregion
        /// <summary>
        /// GetTable returns a deferred query, so no rows are read here. The Finished message fires
        /// before any database access, and errors raised while the caller enumerates the result
        /// escape this try block.
        /// </summary>
        public IQueryable<T> ReadTable<T>() 
            where T : class 
        {
            try
            {

                var r = _dataContext.GetTable<T>();
                if (Finished != null)
                {
                    OnFinished(String.Format(ConstResource.AnnotationLoadedCompleted, this.AnnotationDbFile));
                }
                return r;

            }
            catch (Exception ex)
            {
                // Errors are reported through the Error event, and the method returns null instead
                // of throwing.
                OnError(ex.Message + "\n" + ex.StackTrace);
                return null;
            }


        }
    }
}
