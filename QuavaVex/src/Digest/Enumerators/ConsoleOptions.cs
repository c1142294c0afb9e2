/*
 * Console output options as bit flags; each value is a distinct power of two, so they can be
 * combined bitwise.
 */
namespace QuavaVex.Digest.Enumerators
{
	using System;
	using System.ComponentModel;

	[Flags]
	public enum ConsoleOptions
	{
		[DefaultValue("Вывод в консоль")]
		Display = 1,

		[DefaultValue("Отображать в виде таблицы")]
		UseTable = 2,

		[DefaultValue("Вывод в строку")]
		Inline = 4,

		[DefaultValue("Использовать разбиение по строкам")]
		Split = 8
	}
}
