/*
 * Forwards each call unchanged to the matching Microsoft.VisualBasic.FileIO.FileSystem method, so
 * the form's MyProject.Computer.FileSystem calls keep the library's dialog, recycle-bin and cancel
 * behaviour.
 */
using Microsoft.VisualBasic.FileIO;

namespace リンク切れカッター.My
{
	// Visual Basic's My namespace, which the VB compiler generates: only what the form calls.
	internal static class MyProject
	{
		internal static class Computer
		{
			internal static class FileSystem
			{
				/// <summary>
				/// UIOption decides whether the library shows its own progress and error dialogs,
				/// and RecycleOption whether the file goes to the recycle bin or is removed
				/// outright.
				/// </summary>
				internal static void DeleteFile(string file, UIOption showUI, RecycleOption recycle)
				{
					Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(file, showUI, recycle);
				}

				internal static void MoveFile(string sourceFileName, string destinationFileName, UIOption showUI, UICancelOption onUserCancel)
				{
					Microsoft.VisualBasic.FileIO.FileSystem.MoveFile(sourceFileName, destinationFileName, showUI, onUserCancel);
				}

				internal static void DeleteDirectory(string directory, UIOption showUI, RecycleOption recycle)
				{
					Microsoft.VisualBasic.FileIO.FileSystem.DeleteDirectory(directory, showUI, recycle);
				}
			}
		}
	}
}
