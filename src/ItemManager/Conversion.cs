/*
 * Describes how an item is made from an input at a built-in or custom piece. Constructing one
 * appends it to the output item's Conversions list.
 */
using BepInEx.Configuration;
using HalloweenPieces.Functions;
using JetBrains.Annotations;
using UnityEngine;

namespace ItemManager
{
[PublicAPI]
public class Conversion
{
	internal class ConversionConfig
	{
		public ConfigEntry<string> input = null!;
		public string? activePiece;
		public ConfigEntry<ConversionPiece> piece = null!;
		public ConfigEntry<string> customPiece = null!;
	}

	[UsedImplicitly]
	public string Input = null!;

	public ConversionPiece Piece;
	internal string? customPiece;

	[UsedImplicitly]
	public string? Custom
	{
		get => customPiece;
		set
		{
			// Setting a custom piece name also switches Piece to Custom.
			customPiece = value;
			Piece = ConversionPiece.Custom;
		}
	}

	internal ConversionConfig config = null!;

	public Conversion(Item outputItem) => outputItem.Conversions.Add(this);
}
}
