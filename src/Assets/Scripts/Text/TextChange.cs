/*
 * Decodes a letter-substitution text and counts letters at the same time. Detect reads the source
 * label character by character and maps each uppercase Russian letter to an alphabet index from 0
 * to 32. It appends the replacement text held in the matching _litters label to the result and
 * tallies that index. Any other character is copied through unchanged. Afterwards it writes one
 * "letter = count" line into each of the 33 _count labels, so the replacement labels and count
 * labels must share the same alphabet order.
 */
using UnityEngine;
using UnityEngine.UI;


public class TextChange : MonoBehaviour
{
    [SerializeField]
    private Text originalText;
    [SerializeField]
    private Text resultText;
    [SerializeField]
    private Text[] _litters = new Text[33];
    [SerializeField]
    private Text[] _count = new Text[33];

    /// <summary>
    /// Meant to be called repeatedly, for example whenever a replacement changes. Each call starts
    /// from an empty result and fresh zero counts, so nothing carries over between calls. An empty
    /// source gives an empty result and 0 on every label.
    /// </summary>
    public void Detect()
    {
        resultText.text = "";
        // Local tally indexed like _litters. For the input "АБА!" it ends with count[0] = 2,
        // count[1] = 1 and zero elsewhere.
        int[] count = new int[33];

        string cipherText = originalText.text;
        for (int i = 0; i < cipherText.Length; i++)
        {
            char c = cipherText[i];

            // Only uppercase letters are matched. Lowercase Cyrillic, Latin letters, digits,
            // spaces and punctuation all fall to the default branch and are not counted.
            switch (c)
            {
                // In every case the count and the appended replacement use the same index, so a
                // letter's tally and its substitution always refer to the same slot.
                case 'А':
                    count[0]++;
                    resultText.text += _litters[0].text;
                    break;
                case 'Б':
                    count[1]++;
                    resultText.text += _litters[1].text;
                    break;
                case 'В':
                    count[2]++;
                    resultText.text += _litters[2].text;
                    break;
                case 'Г':
                    count[3]++;
                    resultText.text += _litters[3].text;
                    break;
                case 'Д':
                    count[4]++;
                    resultText.text += _litters[4].text;
                    break;
                case 'Е':
                    count[5]++;
                    resultText.text += _litters[5].text;
                    break;
                // Ё takes index 6, in its alphabetical place between Е and Ж. Its Unicode code
                // point lies outside the А–Я block, so indices here follow alphabet order, not
                // character codes.
                case 'Ё':
                    count[6]++;
                    resultText.text += _litters[6].text;
                    break;
                case 'Ж':
                    count[7]++;
                    resultText.text += _litters[7].text;
                    break;
                case 'З':
                    count[8]++;
                    resultText.text += _litters[8].text;
                    break;
                case 'И':
                    count[9]++;
                    resultText.text += _litters[9].text;
                    break;
                case 'Й':
                    count[10]++;
                    resultText.text += _litters[10].text;
                    break;
                case 'К':
                    count[11]++;
                    resultText.text += _litters[11].text;
                    break;
                case 'Л':
                    count[12]++;
                    resultText.text += _litters[12].text;
                    break;
                case 'М':
                    count[13]++;
                    resultText.text += _litters[13].text;
                    break;
                case 'Н':
                    count[14]++;
                    resultText.text += _litters[14].text;
                    break;
                case 'О':
                    count[15]++;
                    resultText.text += _litters[15].text;
                    break;
                case 'П':
                    count[16]++;
                    resultText.text += _litters[16].text;
                    break;
                case 'Р':
                    count[17]++;
                    resultText.text += _litters[17].text;
                    break;
                case 'С':
                    count[18]++;
                    resultText.text += _litters[18].text;
                    break;
                case 'Т':
                    count[19]++;
                    resultText.text += _litters[19].text;
                    break;
                case 'У':
                    count[20]++;
                    resultText.text += _litters[20].text;
                    break;
                case 'Ф':
                    count[21]++;
                    resultText.text += _litters[21].text;
                    break;
                case 'Х':
                    count[22]++;
                    resultText.text += _litters[22].text;
                    break;
                case 'Ц':
                    count[23]++;
                    resultText.text += _litters[23].text;
                    break;
                case 'Ч':
                    count[24]++;
                    resultText.text += _litters[24].text;
                    break;
                case 'Ш':
                    count[25]++;
                    resultText.text += _litters[25].text;
                    break;
                case 'Щ':
                    count[26]++;
                    resultText.text += _litters[26].text;
                    break;
                case 'Ъ':
                    count[27]++;
                    resultText.text += _litters[27].text;
                    break;
                case 'Ы':
                    count[28]++;
                    resultText.text += _litters[28].text;
                    break;
                case 'Ь':
                    count[29]++;
                    resultText.text += _litters[29].text;
                    break;
                case 'Э':
                    count[30]++;
                    resultText.text += _litters[30].text;
                    break;
                case 'Ю':
                    count[31]++;
                    resultText.text += _litters[31].text;
                    break;
                case 'Я':
                    count[32]++;
                    resultText.text += _litters[32].text;
                    break;
                // Unmatched characters are kept as they are. Tracing "АБА!", the result is
                // _litters[0], _litters[1], _litters[0] and then "!".
                default:
                    resultText.text += c.ToString();
                    break;
            }
        }

        // Counts are published only after the whole text has been scanned. Each caption hard-codes
        // its letter, so its index here must match the index used for that letter in the switch.
        _count[0].text = "А = " + count[0].ToString();
        _count[1].text = "Б = " + count[1].ToString();
        _count[2].text = "В = " + count[2].ToString();
        _count[3].text = "Г = " + count[3].ToString();
        _count[4].text = "Д = " + count[4].ToString();
        _count[5].text = "Е = " + count[5].ToString();
        _count[6].text = "Ё = " + count[6].ToString();
        _count[7].text = "Ж = " + count[7].ToString();
        _count[8].text = "З = " + count[8].ToString();
        _count[9].text = "И = " + count[9].ToString();
        _count[10].text = "Й = " + count[10].ToString();
        _count[11].text = "К = " + count[11].ToString();
        _count[12].text = "Л = " + count[12].ToString();
        _count[13].text = "М = " + count[13].ToString();
        _count[14].text = "Н = " + count[14].ToString();
        _count[15].text = "О = " + count[15].ToString();
        _count[16].text = "П = " + count[16].ToString();
        _count[17].text = "Р = " + count[17].ToString();
        _count[18].text = "С = " + count[18].ToString();
        _count[19].text = "Т = " + count[19].ToString();
        _count[20].text = "У = " + count[20].ToString();
        _count[21].text = "Ф = " + count[21].ToString();
        _count[22].text = "Х = " + count[22].ToString();
        _count[23].text = "Ц = " + count[23].ToString();
        _count[24].text = "Ч = " + count[24].ToString();
        _count[25].text = "Ш = " + count[25].ToString();
        _count[26].text = "Щ = " + count[26].ToString();
        _count[27].text = "Ъ = " + count[27].ToString();
        _count[28].text = "Ы = " + count[28].ToString();
        _count[29].text = "Ь = " + count[29].ToString();
        _count[30].text = "Э = " + count[30].ToString();
        _count[31].text = "Ю = " + count[31].ToString();
        // The last slot, index 32, means both label arrays need at least 33 entries. A shorter
        // array would throw here or in the Я case.
        _count[32].text = "Я = " + count[32].ToString();
    }
}
