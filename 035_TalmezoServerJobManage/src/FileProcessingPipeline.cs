 /*
  * Edits a spooled print file in place and can also compress it, with both choices fixed at
  * construction. Process rewrites the file header through JobDevice, taking the XPS route or the
  * two-pass route by file type. RunCompression replaces the file with a zlib-compressed copy when
  * the method is MPP or MPPS. Nothing here orders the two calls, and compressing first would hand
  * the header edit a zlib stream instead of the spooled bytes. Both methods catch every exception
  * and only log it at debug level, so the caller cannot tell whether either step happened.
  */
 using System;
 using System.IO;
 using System.Collections.Generic;
 
 using Ionic.Zlib;
 
 using log4net;
 
 
 
 
 namespace Talmezo.Server.JobManage
 {
     public enum PipeFileType
     {
         XPS,
         REGULAR,
     }
 
     public enum PipeCompressMethod
     {
         MPP,
         MPPS,
         NONE
     }
 
     public enum FileProcessingPipelineStatus
     {
         STARTED,
         FINISHED
     }
 
     public class FileProcessingPipeline
     {
         private static readonly ILog log = LogManager.GetLogger(typeof(FileProcessingPipeline));
 
         private PipeFileType  fileType;
         private PipeCompressMethod  compressMethod;
         private FileProcessingPipelineStatus pipelineStatus;
 
         public PipeFileType FileType { get => fileType; set => fileType = value; }
         public PipeCompressMethod CompressMethod { get => compressMethod; set => compressMethod = value; }
 
         public FileProcessingPipeline(PipeFileType fileType, PipeCompressMethod compressMethod)
         {
             this.fileType = fileType;
             this.compressMethod = compressMethod;
         }
 
         /// <summary>
         /// Never throws: any error from the header rewrite is logged at debug level only and
         /// otherwise dropped.
         /// </summary>
         public void Process(String jobId, String sTargetFilePath, String fullJobRefId)
         {
             try
             {
                 // file header replacement:
                 RunModFileHeader(jobId,sTargetFilePath,fullJobRefId);
             }
             catch (Exception e)
             {
                 if (log.IsDebugEnabled)
                     log.Debug("PolicyManagerServer: FileProcessingPipeline exception: ", e);
             }  
            
         }
         public void RunCompression(String jobId, String sTargetFilePath) {
             try
             {
                 // MPP and MPPS get the same zlib treatment, and the two values are not told apart
                 // anywhere in this class.
                 if (this.compressMethod == PipeCompressMethod.MPP || this.compressMethod == PipeCompressMethod.MPPS)
                 {
                     // FileInfo caches the length when it is first read, so a new instance is made
                     // after compression to log the new size.
                     FileInfo fi = new FileInfo(sTargetFilePath);
                     if (log.IsDebugEnabled)
                         log.DebugFormat("PolicyManagerServer FileProcessingPipeline file size before compress {0} ", fi.Length);
                     this.ProgressiveZlibStream(sTargetFilePath);
                     fi = new FileInfo(sTargetFilePath);
                     if (log.IsDebugEnabled)
                         log.DebugFormat("PolicyManagerServer FileProcessingPipeline file size after compress {0} ",fi.Length);
                     if(log.IsDebugEnabled)
                         log.DebugFormat("PolicyManagerServer FileProcessingPipeline compressed job with id of {0} ", jobId);
                 }
                 else if (compressMethod == PipeCompressMethod.NONE)
                 { //no compression is needed
                     // Hyphens are stripped from jobId only for the log text, and the title is
                     // logged as a fixed placeholder.
                     if (log.IsDebugEnabled)
                         log.DebugFormat("PolicyManagerServer: FileProcessingPipeline: not adding this job to compress_in_transit, jobId - {0}, job title - {1}", jobId.Replace("-", ""), "unknown");
                 }
             }
             catch (Exception e)
             {
                 if (log.IsDebugEnabled)
                     log.Debug("PolicyManagerServer: FileProcessingPipeline: RunCompression error: ", e);
             }     
 
         }
         /// <summary>
         /// A FileType other than XPS or REGULAR falls through both branches and leaves the file
         /// untouched.
         /// </summary>
         private void RunModFileHeader(String jobId, String sTargetFilePath,String fullJobRefId)
         {
             if (this.fileType == PipeFileType.XPS)
             {
                 JobDevice.ModifyXPSFileHeader(jobId, sTargetFilePath, fullJobRefId);
                 if (log.IsDebugEnabled)
                     log.DebugFormat("PolicyManagerServer: FileProcessingPipeline: ModifyXPSFileHeader {0}, {1}, {2}", jobId, sTargetFilePath, fullJobRefId);
                 
             }
             else if (this.fileType == PipeFileType.REGULAR)
             {
                 JobDevice.TwoPassModifyFileHeader(sTargetFilePath, fullJobRefId); //2 pass file header replacement
                 if (log.IsDebugEnabled)
                     log.DebugFormat("PolicyManagerServer: FileProcessingPipeline: TwoPassModifyFileHeader {0}, {1}", sTargetFilePath, fullJobRefId);
             }      
         }
         /// <summary>
         /// Writes a raw deflate copy next to the original as path + ".target", then deletes the
         /// original and renames the copy into its place. CreateNew makes this throw if a .target
         /// file already exists.
         /// </summary>
         private void MoveToDeflateStreamFile(String origFilePath)
         {
             String targetFilePath = origFilePath + ".target";
             FileStream inStream = new FileStream(origFilePath, FileMode.Open);
             FileStream outStream = new FileStream(targetFilePath, FileMode.CreateNew);
             DeflateStream dStream = new DeflateStream(outStream, CompressionMode.Compress);
             inStream.CopyTo(dStream);
             dStream.Close();
             outStream.Close();
             inStream.Close();
             File.Delete(origFilePath);
             File.Move(targetFilePath, origFilePath);
         }
 
         /// <summary>
         /// Does the same swap as MoveToDeflateStreamFile but with zlib framing, and it reads the
         /// whole file into memory at once, so memory use grows with file size.
         /// </summary>
         private void MoveToZlibStreamFile(String origFilePath)
         {
             String targetFilePath = origFilePath + ".target";
 
             FileStream outStream = new FileStream(targetFilePath, FileMode.CreateNew);
 
             byte[] file_content = File.ReadAllBytes(origFilePath);
 
             byte[] file_content_Compressed = ZlibStream.CompressBuffer(file_content);
 
             outStream.Write(file_content_Compressed, 0, file_content_Compressed.Length);
 
             outStream.Close();
             File.Delete(origFilePath);
             File.Move(targetFilePath, origFilePath);
         }
 
         /// <summary>
         /// Streams instead of buffering the whole file. The original is renamed to path +
         /// ".target", read in 64 KB chunks and zlib-compressed into a new file at the original
         /// path, and then the renamed source is deleted. File.Move throws if a .target file
         /// already exists, and the original is then left unchanged.
         /// </summary>
         private void ProgressiveZlibStream(String origFilePath)
         {
             String targetFilePath = origFilePath + ".target";
             File.Move(origFilePath, targetFilePath);
             try
             {
                 using (FileStream inStream = new FileStream(targetFilePath, FileMode.Open))
                 using (FileStream outStream = new FileStream(origFilePath, FileMode.Create))
                 using (Stream zStream = new ZlibStream(outStream, CompressionMode.Compress))
                 {
                     byte[] buffer = new byte[65536];
                     int bytesRead;
                     while ((bytesRead = inStream.Read(buffer, 0, buffer.Length)) > 0) {
                         Console.WriteLine(bytesRead);
                         zStream.Write(buffer, 0, bytesRead);
                         zStream.Flush();
                     }
 
                     // The zlib stream is closed first so that its final block and checksum are written
                     // before the files are released and the source is deleted.
                     zStream.Close();
                     inStream.Close();
                     outStream.Close();
                 }
             }
             catch
             {
                 if (File.Exists(origFilePath))
                     File.Delete(origFilePath);
                 File.Move(targetFilePath, origFilePath);
                 throw;
             }
 
             // Reached only when compression completed; an exception above puts the uncompressed
             // source back at the original path.
             File.Delete(targetFilePath);
         }
     }
 
 }
