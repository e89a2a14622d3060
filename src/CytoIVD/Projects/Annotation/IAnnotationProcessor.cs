/*
 * Contract for annotation readers: a database path, Finished and Error notifications, and typed
 * table queries. Implementers must also be disposable.
 */
using System;
using System.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace Zensaro.CytoIVD.Annotation
{
    public  interface IAnnotationProcessor:IDisposable
    {
        string AnnotationDbFile { get; set; }
        event AnnotationEventHandler Finished;
        event AnnotationEventHandler Error;
        IQueryable<T> ReadTable<T>()
            where T : class;
        
    }
}
