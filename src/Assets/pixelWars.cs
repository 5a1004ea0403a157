/*
 * Paints two halves of a pixel grid with two randomly picked palette colors, then makes pixels
 * switch sides over time. Awake sets the colors and starts the loop. Each tick, a pixel flips to
 * the other color when a randomly chosen neighbor direction does not lead to a same-colored pixel.
 * fighting reschedules itself every 0.1 seconds.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using TMPro;

public partial class pixelWars : MonoBehaviour
{
    public SpriteRenderer[] pixels, leftHalf, rightHalf;
    public Color[] colors;
    private List<int> allowedNums, directions;
    private int leftIndex, rightIndex, index;

    public pixelWars() {
		this.allowedNums = new List<int>();
		List<int> list = new List<int>();
		list.Add(-24);
		list.Add(-1);
		list.Add(1);
		// These are index offsets into pixels: ±24 moves one row of 24, and ±1 moves sideways.
		list.Add(24);
		this.directions = list;
	}

    private void Awake()
    {
        // The integer Range excludes 50, so colors needs at least 50 entries.
        leftIndex = UnityEngine.Random.Range(0, 50);

        foreach (SpriteRenderer spriteRenderer in leftHalf)
        {
            spriteRenderer.color = colors[leftIndex];
        }

        rightIndex = UnityEngine.Random.Range(0, 50);

        foreach (SpriteRenderer spriteRenderer in rightHalf)
        {
            spriteRenderer.color = colors[rightIndex];
        }

        this.Invoke("fighting", 1.0f);
    }

    void fighting()
    {
        

        for(int i = 0; i < pixels.Length; i++)
        {
            allowedNums.Clear();
            for(int j = 0; j < directions.Count; j++) {

                // A neighbor outside the array never matches, so edge pixels flip more often.
                if(i + directions[j] >= 0 && i + directions[j] < pixels.Length && pixels[i].color == pixels[i + directions[j]].color) {
                    allowedNums.Add(j);
                }

            }
            index = UnityEngine.Random.Range(0, directions.Count);
            // For example, if only directions 1 and 3 match and index is 0, the pixel flips.
            // Changes happen in place, so later pixels in the same pass see these new colors.
            if(allowedNums.Contains(index) == false) {
                if(pixels[i].color == colors[leftIndex]) {
                    pixels[i].color = colors[rightIndex];
                } else {
                    pixels[i].color = colors[leftIndex];
                }
            }
        }

        this.Invoke("fighting", 0.1f);
    }

}
