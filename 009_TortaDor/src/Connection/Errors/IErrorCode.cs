/*
 * Binds a Java error-code interface into C#, exposing its integer code and message text as
 * read-only properties read through JNI.
 */
using System;
using Android.Runtime;

namespace TortaDor.Connection.Errors
{
	[Register ("com/dravovia/sdk/connection/errors/ErrorCode", "", "TortaDor.Connection.Errors.IErrorCodeInvoker")]
	public interface IErrorCode : IJavaObject, IDisposable
	{
		int Code
		{
			[Register ("getCode", "()I", "GetGetCodeHandler:TortaDor.Connection.Errors.IErrorCodeInvoker, Xamarin.Dravovia.Android")]
			get;
		}

		string Message
		{
			[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler:TortaDor.Connection.Errors.IErrorCodeInvoker, Xamarin.Dravovia.Android")]
			get;
		}
	}
}
