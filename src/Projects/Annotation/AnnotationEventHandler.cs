/*
 * Signature shared by the Finished and Error events of annotation processors.
 */
using System;

namespace Zensaro.CytoIVD.Annotation
{
   public  delegate void AnnotationEventHandler(Object sender, AnnotationArgs args);   
}
