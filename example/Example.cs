/*
 * Builds one evolution record from raw bytes and prints its entries, rewrites entry 1 through the
 * setters, then fills and searches a select-box list.
 */
#:project ../Program.csproj
using POKEMON_BW;
using POKEMON_BW2;

// An evolution record: entry 0 has code 4, value 36 and target 2.
var bytes = new byte[EvolveData.SIZE];
bytes[0] = 4;
bytes[2] = 36;
bytes[4] = 2;
var evolve = new EvolveData { Data = bytes };
for (int i = 0; i < EvolveData.ECOUNT; ++i)
    Console.WriteLine($"entry {i}: code {evolve.GetCode(i)}, value {evolve.GetValue(i)}, target {evolve.GetPokemon(i)}");

evolve.SetCode(1, 272);
evolve.SetValue(1, 300);
evolve.SetPokemon(1, 5);
// Entry 1 spans bytes 6 to 11, so this prints 10-01-2C-01-05-00, which is 272, 300 and 5 as
// little-endian 16-bit words.
Console.WriteLine("entry 1 bytes: " + BitConverter.ToString(evolve.Data, 6, 6));

// The items behind a select box.
var items = new SelectBoxItemArrayList();
items.Add("Red", 1);
items.Add("Green", 2);
items.Add("Blue", 3);
Console.WriteLine($"{items.Count} items; Green is {items.SearchByName("Green")}; 3 is {items.SearchByValue(3)}");
