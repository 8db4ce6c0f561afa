/*
 * Decodes a base64 string into bytes and writes them as a .pdf file with a new GUID name under
 * PublicTempStorage in the application's physical path. The relative path is returned as the URL.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class prcobtenerarchivodebase64 : GXProcedure
   {
      public prcobtenerarchivodebase64( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_base64 ,
                           out string aP1_Url )
      {
         this.AV8base64 = aP0_base64;
         this.AV9Url = "" ;
         initialize();
         executePrivate();
         aP1_Url=this.AV9Url;
      }

      void executePrivate( )
      {
         // The GUID name keeps files from separate calls apart, and CreateDirectory does nothing
         // if the folder already exists. Input that is not valid base64 makes
         // Convert.FromBase64String throw before any file is written.
         AV10FileName = "PublicTempStorage/" + Guid.NewGuid().ToString() + ".pdf";
         Directory.CreateDirectory(context.GetPhysicalPath() + "PublicTempStorage");
         File.WriteAllBytes(context.GetPhysicalPath() + AV10FileName, Convert.FromBase64String(AV8base64));
         AV9Url = AV10FileName;
         this.cleanup();
      }

      public override void initialize( )
      {
         AV10FileName = "";
      }

      private string AV8base64 ;
      private string AV9Url ;
      private string AV10FileName ;
   }

}
