using System;

namespace Chapter07_02
{
    class Program
    {
        static void Main(string[] args)
        {
            int[] index;     
            index = CharPositions.FindAll("hello", 'l');
            // Отображаем найденные позиции
            for (int i = 0; i < index.Length; i++) Console.Write(index[i] + " ");
            Console.ReadLine();
        }
    }
    /// <summary>
    /// Two passes over the string: the first counts matches to size the array exactly, the second
    /// fills it. For "hello" and 'l' the count is 2, giving positions 2 and 3.
    /// </summary>
    class CharPositions
    {
        // Находим позиции символа в строке и возвращаем результат
        // в виде массива int
        public static int[] FindAll(string str, char ch)
        {
            int colVo = 0;         // количество вхождений
            // Считаем количество вхождений
            for (int i = 0; i < str.Length; i++) if (ch == str[i]) colVo++;
            int[] index = new int[colVo];  // массив для хранения индексов
            // Never exceeds colVo, because both loops test the same condition.
            int ix = 0;            // индекс для нового массива
            // Записываем индексы символов
            for (int i = 0; i < str.Length; i++)
                if (ch == str[i]) index[ix++] = i;
            // No match returns an empty array.
            return index;
        }
    }
}
