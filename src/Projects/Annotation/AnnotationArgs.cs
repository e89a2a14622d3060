/*
 * Event data for annotation notifications; AnnotationProcessor fills only Message.
 */
using System;

namespace Zensaro.CytoIVD.Annotation
{
    public class AnnotationArgs : EventArgs
    {
        public string Message { get; set; }
        public Exception AppException { get; set; }
        public string FunctionInfo { get; set; }
    }
}
