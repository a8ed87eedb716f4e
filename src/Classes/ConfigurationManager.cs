/*
 * Exposes appSettings entries from the application configuration as static properties; each getter
 * reads its setting again on every access, so values are not cached here.
 */
using System.Configuration;

namespace PELNORO.Classes
{
   /// <summary>
   /// Shares its name with the framework class, so each getter calls
   /// System.Configuration.ConfigurationManager fully qualified rather than resolving to this
   /// class.
   /// </summary>
   public static class ConfigurationManager
   {
      /// <summary>
      /// Like the other string getters, returns null when the key is absent.
      /// </summary>
      public static string DocumentsReciptPath
      {
         get { return System.Configuration.ConfigurationManager.AppSettings["DocumentsReciptPath"]; }
      }

      public static string DocumentsCartaoSocioPath
      {
         get { return System.Configuration.ConfigurationManager.AppSettings["DocumentsCartaoSocioPath"]; }
      }

      public static string DocumentsGeralPath
      {
         get { return System.Configuration.ConfigurationManager.AppSettings["DocumentsGeralPath"]; }
      }

      public static string DocumentsExportExcelPath
      {
         get { return System.Configuration.ConfigurationManager.AppSettings["DocumentsExportExcelPath"]; }
      }

      public static string SMTP_email
      {
         get { return System.Configuration.ConfigurationManager.AppSettings["smtp_email"]; }
      }

      public static string SMTP_pemail
      {
         get { return System.Configuration.ConfigurationManager.AppSettings["smtp_pemail"]; }
      }

      public static string SMTP_nomeemail
      {
         get { return System.Configuration.ConfigurationManager.AppSettings["smtp_nomeemail"]; }
      }

      public static string SMTP_host
      {
         get { return System.Configuration.ConfigurationManager.AppSettings["smtp_host"]; }
      }

      /// <summary>
      /// Returned as text; callers must convert it to a number themselves.
      /// </summary>
      public static string SMTP_port
      {
         get { return System.Configuration.ConfigurationManager.AppSettings["smtp_port"]; }
      }

      public static int SMTP_test
      {
         // Trim lets a value such as " 1 " parse to 1; a missing key fails at ToString on null,
         // and non-numeric text throws FormatException.
         get { return int.Parse(System.Configuration.ConfigurationManager.AppSettings["smtp_test"].ToString().Trim()); }
      }

      public static string SMTP_mensagem
      {
         get { return System.Configuration.ConfigurationManager.AppSettings["smtp_mensagem"]; }
      }
   }
}
