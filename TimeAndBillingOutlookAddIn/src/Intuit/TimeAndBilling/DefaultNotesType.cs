/*
 * Default notes choice stored in TimeActivitySettings: body, subject, or empty.
 */
namespace Intuit.TimeAndBilling
{
   public enum DefaultNotesType
   {
      CopyBody,
      CopySubject,
      KeepEmpty
   }
}
