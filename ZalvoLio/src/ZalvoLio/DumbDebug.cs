/*
 * A static logging facade whose Log, LogWarning, LogError and LogException calls accept their
 * argument and discard it.
 */
using UnityEngine;
using System;

namespace ZalvoLio
{
public static class DumbDebug {
	public static void Log(string message) {
	}
	
	public static void LogWarning(string message) {
	}
	
	public static void LogError(string message) {
	}
	
	public static void LogException(Exception exception) {
	}
}
}
