/*
 * Clamps a double into min..max; for example, 5 with 0..3 yields 3.
 */
using System;

namespace AlbeNia.UI.Controls
{
	public static class DoubleExtensions
	{
		public static double Clamp(this double self, double min, double max)
		{
			return Math.Min (max, Math.Max (self, min));
		}
	}
}
