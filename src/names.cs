/*
 * Holds string keys as public static fields, grouped by a suffix: _f1 for one form, and _bex,
 * _gor, _gor2, _gp, _pat, _per, _pods, _pods2, _pods3, _yach and _dat for others. Most values are
 * WinForms control names; some join two parts with a backslash, and ms1 to ms109 plus naprs form a
 * separate section. The class has no methods and no logic, so it only supplies values for other
 * code to read. The fields are not readonly, so an assignment anywhere changes the value for all
 * readers.
 */
using System.Windows.Forms;


namespace Isolator_2._0
{
   /// <summary>
   /// Every member is static, so the class is used through its name and no instance is needed.
   /// </summary>
   public class names
   {
       /// <summary>
       /// Shared integers that start at 0; nothing in this class sets them.
       /// </summary>
       public static int panelx;
       public static int panely;

        #region Формы
       // Общие имена
       #region Главная форма

       //Узлы
       #region folderBrowserDialog1_f1
       public static string folderBrowserDialog1_f1 = "folderBrowserDialog1";
       #endregion

       #region groupBox1_f1 //Подключение
       /// <summary>
       /// In the _f1 group, the value is usually the field name without its suffix, which is the
       /// control's Name in the designer.
       /// </summary>
       public static string groupBox1_f1 = "groupBox1";
       
       public static string button1_f1 = "button1";//Соедениться
       
       public static string textBox2_f1 = "textBox2"; //COM - порт

       public static string textBox1_f1 = "textBox1";//Скорость соединения

       #endregion

       #region groupBox2_f1 //Файлы прошивки
       /// <summary>
       /// groupBox2_f1_2 further down has the same value "groupBox2", so a lookup by value cannot
       /// tell these two fields apart.
       /// </summary>
       public static string groupBox2_f1 = "groupBox2"; // Группа
       
       public static string listBox1_f1 = "listBox1";//Список файлов

       public static string groupBox3_f1 = "groupBox3"; // Настройка фильтров файлов

       /// <summary>
       /// Unlike groupBox2_f1_2, this field's value keeps the "_2" ending, so it differs from
       /// groupBox3_f1.
       /// </summary>
       public static string groupBox3_f1_2 = "groupBox3_2"; //  Вид фильтра ???
       
       public static string groupBox5_f1 = "groupBox5"; // Начало


       public static string numericUpDown8_f1 = "numericUpDown8"; //Время ????Начало
       
       public static string numericUpDown7_f1 = "numericUpDown7"; // Расстояние ????

       public static string numericUpDown6_f1 = "numericUpDown6"; // Адрес ????

       public static string groupBox4_f1 = "groupBox4"; // Конец
       
       public static string numericUpDown5_f1 = "numericUpDown5"; // Время ???Конец

       public static string numericUpDown4_f1 = "numericUpDown4"; // Расстояние ??? (Конец)

       public static string numericUpDown3_f1 = "numericUpDown3"; // Адрес ???(Конец)
       
       public static string checkBox1_f1 = "checkBox1"; // Включить автопоиск(фильтры)
       
       public static string button3_f1 = "button3"; // Применить фильтры

       #endregion

       #region panel2_f1 // Время ОРУ

       public static string panel2_f1 = "panel2"; // Панель ????
       
       public static string numericUpDown2_f1 = "numericUpDown2"; //Счетчик минут ??Время ОРУ??
       
       public static string label2_f1 = "label2"; // Минут ??Время ОРУ??

       #endregion

       #region panel1_f1 //Время импульсов

       public static string panel1_f1 = "panel1"; // Панель ????
       
       public static string numericUpDown1_f1 = "numericUpDown1"; // Секунды импульсов

       public static string label1_f1 = "label1"; // Подпись ??Секунды импульсов????

       #endregion

       public static string textBox5_f1 = "textBox5";

       public static string textBox4_f1 = "textBox4";

       public static string textBox3_f1 = "textBox3";//? Рекомендовать как наладчику

       #endregion

       #region comboBox1_f1 //Разрешить/Запретить работу В+

       public static string comboBox1_f1 = "comboBox1"; // Разрешить/Запретить работу В+

       #endregion

       #region tabControl1_f1
       /// <summary>
       /// The tabPage1_f1 to tabPage6_f1 fields below sort the remaining _f1 keys into regions by
       /// the page they fall under.
       /// </summary>
       public static string tabControl1_f1 = "tabControl1";

       #region tabPage1_f1 // Настройки
       public static string tabPage1_f1 = "tabPage1";

       #endregion

       #region tabPage2_f1

       public static string tabPage2_f1 = "tabPage2";

       public static string comboBox3_f1 = "comboBox3";

       public static string button4_f1 = "button4"; //Отправить

       public static string listBox2_f1 = "listBox2"; //??????????? ListBox

       public static string dataGridView1_f1 = "dataGridView1"; // ???????? dataGridView

       public static string listBox3_f1 = "listBox3"; //Окно ???????

       public static string button5_f1 = "button5"; //Записать ????????? ? файл

       #endregion

       #region tabPage3_f1 //
       public static string tabPage3_f1 = "tabPage3";

        #region groupBox7_f1 //??????? ORU?

        public static string groupBox7_f1 = "groupBox7"; //??????? ORU?

       /// <summary>
       /// Same value as groupBox2_f1, although this field sits in the tabPage3 region.
       /// </summary>
       public static string groupBox2_f1_2 = "groupBox2"; // ???? ???? Group

       public static string listBox4_f1 = "listBox4";

       public static string comboBox4_f1 = "comboBox4"; // ListBox ????

       public static string listView1_f1 = "listView1";

       public static string columnHeader1_f1 = "columnHeader1";

       public static string columnHeader2_f1 = "columnHeader2";

       public static string panel3_f1 = "panel3";

       public static string button8_f1 = "button8";

       public static string button7_f1 = "button7";

       public static string button6_f1 = "button6";

       public static string radioButton2_f1 = "radioButton2";

       public static string radioButton1_f1 = "radioButton1";

       public static string radioButton3_f1 = "radioButton3";

       public static string radioButton4_f1 = "radioButton4";

       public static string listView2_f1 = "listView2";

       public static string columnHeader3_f1 = "columnHeader3";

       public static string columnHeader4_f1 = "columnHeader4";

       public static string button11_f1 = "button11";

       public static string button10_f1 = "button10";

       public static string button9_f1 = "button9";

       public static string button12_f1 = "button12";

       #endregion

        #region groupBox6_f1

        public static string groupBox6_f1 = "groupBox6";

       public static string radioButton5_f1 = "radioButton5";

       public static string radioButton6_f1 = "radioButton6";

       public static string columnHeader5_f1 = "columnHeader5";

       public static string checkBox3_f1 = "checkBox3";

       public static string checkBox2_f1 = "checkBox2"; //??????? ??? GNSS????????

        #endregion

        #endregion

       #region tabPage4_f1
       public static string tabPage4_f1 = "tabPage4";


        #region groupBox8_f1

        public static string groupBox8_f1 = "groupBox8";

       public static string comboBox5_f1 = "comboBox5"; // ComboBox ??????????

       #endregion
        /// <summary>
        /// This field and the next sit outside the groupBox8 region that just closed.
        /// </summary>
        public static string webBrowser1_f1 = "webBrowser1";


        public static string checkedListBox1_f1 = "checkedListBox1"; // conf_box

       #region checkbox

       public static string textBox9_f1 = "textBox9";

       public static string textBox8_f1 = "textBox8";

       public static string textBox7_f1 = "textBox7";

       public static string checkBox7_f1 = "checkBox7";

       public static string checkBox6_f1 = "checkBox6";

       public static string checkedListBox3_f1 = "checkedListBox3";

       public static string checkedListBox2_f1 = "checkedListBox2";       

       public static string checkBox4_f1 = "checkBox4";       

       public static string button13_f1 = "button13";

       public static string button15_f1 = "button15";
 
       public static string button14_f1 = "button14";

       public static string groupBox12_f1 = "groupBox12";

       public static string groupBox11_f1 = "groupBox11";

       public static string groupBox10_f1 = "groupBox10";  
       
       public static string groupBox15_f1 = "groupBox15";  
       
       public static string groupBox14_f1 = "groupBox14";  
       
       public static string groupBox13_f1 = "groupBox13";  
       
       public static string groupBox16_f1 = "groupBox16";

       public static string groupBox17_f1 = "groupBox17";

       public static string radioButton7_f1 = "radioButton7";

       public static string radioButton8_f1 = "radioButton8";  

       public static string label4_f1 = "label4";
       
       public static string label3_f1 = "label3";
       
       public static string groupBox18_f1 = "groupBox18";
       
       public static string groupBox22_f1 = "groupBox22";
       
       public static string groupBox21_f1 = "groupBox21";
       
       public static string groupBox20_f1 = "groupBox20";
       
       public static string groupBox19_f1 = "groupBox19";       
       
       public static string groupBox23_f1 = "groupBox23";       
       
       public static string groupBox24_f1 = "groupBox24";
       
       #endregion
       
       public static string label5_f1 = "label5";

       public static string numericUpDown9_f1 = "numericUpDown9";

       public static string radioButton11_f1 = "radioButton11";         

       public static string radioButton10_f1 = "radioButton10";         

       public static string radioButton9_f1 = "radioButton9";         

       public static string groupBox27_f1 = "groupBox27";         

       public static string groupBox26_f1 = "groupBox26";         

       /// <summary>
       /// Keeps the "_2" ending in its value, so it differs from groupBox26_f1's "groupBox26".
       /// </summary>
       public static string groupBox26_f1_2 = "groupBox26_2";

       public static string groupBox25_f1 = "groupBox25";

       public static string groupBox29_f1 = "groupBox29";

       public static string groupBox28_f1 = "groupBox28";

       public static string groupBox9_f1 = "groupBox9";

       public static string groupBox30_f1 = "groupBox30";

       public static string dataGridView2_f1 = "dataGridView2";  
       #endregion

       #region tabPage5_f1 
       public static string tabPage5_f1 = "tabPage5";

        #region panel4_f1 //Выбор каталога

        public static string panel4_f1 = "panel4"; // Группа

       #region groupBox31_f1 // Выбор директории выгрузки с ОРУ

       public static string groupBox31_f1 = "groupBox31";

       /// <summary>
       /// The C# escape gives one backslash, so the string is label, a backslash, then
       /// txtTargetPath. LT_Utils.WfStr with its default separator splits it into two fields:
       /// Number 1 gives "label", and 2 or -1 gives "txtTargetPath".
       /// </summary>
       public static string txtTargetPath_f1 = "label\\txtTargetPath"; //Поле вывода пути

       public static string label6_f1 = "label6"; // Подпись  ?????

       /// <summary>
       /// The part after the backslash is "button1", the same as button1_f1's whole value.
       /// </summary>
       public static string btnBrowse_f1 = "label\\button1";

        #endregion

        /// <summary>
        /// Same value as button21_f1 in the tabPage6 region, so two fields point at "button21".
        /// </summary>
        public static string btnReceive_f1 = "button21";

       public static string label7_f1 = "label7";

       public static string label8_f1 = "label8";

       public static string progressBar1_f1 = "progressBar1";

       public static string dateTimePicker1_f1 = "dateTimePicker1";

       public static string textBox10_f1 = "textBox10";

       public static string label9_f1 = "label9";
              
       public static string label15_f1 = "label15";
       
       public static string label13_f1 = "label13";
       
       public static string label11_f1 = "label11";
       
       public static string label14_f1 = "label14";
       
       public static string label12_f1 = "label12";
       
       public static string label10_f1 = "label10";

       public static string button16_f1 = "button16";

       public static string button17_f1 = "button17";

       public static string label19_f1 = "label19";
       
       public static string label18_f1 = "label18";

       public static string label16_f1 = "label16";

       public static string numericUpDown10_f1 = "numericUpDown10";

       public static string button18_f1 = "button18";

       public static string pictureBox1_f1 = "pictureBox1";

       public static string label20_f1 = "label20";

       public static string label21_f1 = "label21";

       public static string button19_f1 = "button19";

       public static string groupBox32_f1 = "groupBox32";

       public static string button2_f1 = "button2";

       /// <summary>
       /// This field and button34_f1_2 share the prefix label and differ only in the _1 or _2
       /// ending; button34_f1 further down is plain "button34".
       /// </summary>
       public static string button34_f1_1 = "label\\button34_1";

       public static string button34_f1_2 = "label\\button34_2";

       public static string label22_f1 = "label22";

       #endregion 
       #endregion

       #region tabPage6_f1 //???????????

       public static string tabPage6_f1 = "tabPage6";

       public static string groupBox34_f1 = "groupBox34";

       #region groupBox33_f1

       public static string groupBox33_f1 = "groupBox33";

       public static string label29_f1 = "label29"; // url ????

       public static string label28_f1 = "label28"; //???? form?

       public static string button21_f1 = "button21";

       public static string checkBox5_f1 = "checkBox5";

       public static string checkBox8_f1 = "checkBox8"; //??? ???????????  AutoReqGst

        #endregion

        #region groupBox35_f1

        public static string groupBox35_f1 = "groupBox35"; //??? ???????? ?? ????????? IVA?

       public static string checkBox10_f1 = "checkBox10"; // AutoReqIva

       public static string button22_f1 = "button22";

        #endregion

        public static string groupBox36_f1 = "groupBox36";

       /// <summary>
       /// This plain value has no backslash part, unlike the two button34 entries under tabPage5.
       /// </summary>
       public static string button34_f1 = "button34"; // ??????? ????????? IP

       public static string columnHeader9_f1 = "columnHeader9";

       public static string columnHeader10_f1 = "columnHeader10";

       public static string button20_f1 = "button20";

       public static string groupBox38_f1 = "groupBox38";


        public static string label24_f1 = "label24";

       public static string label23_f1 = "label23";

       public static string label25_f1 = "label25";

       public static string button24_f1 = "button24";
      
        #endregion


        #endregion

        #region Бэкграунд

       #region BEX

       /// <summary>
       /// The _bex values repeat names used in the _f1 group ("groupBox1", "button1"), so only the
       /// suffix of the field name tells them apart.
       /// </summary>
       public static string groupBox1_bex = "groupBox1";

       public static string button1_bex = "button1";

       public static string groupBox2_bex = "groupBox2";

       public static string button3_bex = "button3";

       public static string button4_bex = "button4";

       public static string button2_bex = "button2";

       public static string button5_bex = "button5";

       public static string groupBox3_bex = "groupBox3";

       public static string label12_bex = "label12";

       public static string label11_bex = "label11";

       public static string label10_bex = "label10";

       public static string label9_bex = "label9";
       
       public static string label8_bex = "label8";
       
       public static string label7_bex = "label7";
       
       public static string label6_bex = "label6";
       
       public static string label5_bex = "label5";
       
       public static string label4_bex = "label4";
       
       public static string label3_bex = "label3";
       
       public static string label2_bex = "label2";

       public static string label1_bex = "label1";

       /// <summary>
       /// A two-part value: WfStr with Number 1 gives "bex" and with -1 gives "BEX".
       /// </summary>
       public static string bex = "bex\\BEX";

       #endregion

       #region GOR

       /// <summary>
       /// button1_gor and button1_gor2 share the value "button1"; gor and gor2 below hold a single
       /// part with no backslash, unlike bex, gp, pat and the others.
       /// </summary>
       public static string button1_gor = "button1"; // Прошить

       public static string gor = "gor"; //Файл

       public static string button1_gor2 = "button1"; // Получить инф.

       public static string gor2 = "gor2"; //Файл

       #endregion

       #region GP

       #region groupBox1_gp // Синхронизация времени

       /// <summary>
       /// In the _gp group, as in the others, the value drops the suffix, so "groupBox1" also
       /// appears in the _f1 and _bex groups.
       /// </summary>
       public static string groupBox1_gp = "groupBox1";

       public static string listBox1_gp = "listBox1"; //Список объектов

       public static string button6_gp = "button6"; //Выбрать все 

       public static string button4_gp = "button4"; //Выбрать первую

       public static string button2_gp = "button2"; //Прошить выбранные
 
       #endregion

       #region groupBox2_gp

       public static string groupBox2_gp = "groupBox2";

       public static string listBox2_gp = "listBox2"; //Список объектов

       public static string button5_gp = "button5"; // Выбрать все

       public static string button8_gp = "button8"; // Выбрать первую

       public static string button3_gp = "button3"; // Прошить выбранные

       public static string button10_gp = "button10"; //Выбрать четные

       public static string button7_gp = "button7"; //Выбрать нечетные

       public static string button1_gp = "button1"; //Выбрать не четные/нечетные 
 
       #endregion

       #region groupBox3_gp

       public static string groupBox3_gp = "groupBox3";

       public static string comboBox1_gp = "comboBox1"; // ComboBox выбор вида передатчика(СИРИУС-2)
       
       public static string button9_gp = "button9"; // Список всех ОРУ

       public static string listBox3_gp = "listBox3"; //Список ОРУ

       #endregion

       #region   groupBox4_gp

       public static string groupBox4_gp = "groupBox4";

       public static string textBox1_gp = "textBox1"; // ID объекта

       public static string button11_gp = "button11"; //Преобразовать -> ID
       
       public static string button12_gp = "button12"; // Получить список объектов

       public static string listBox4_gp = "listBox4";  //Список ID объектов

       public static string button13_gp = "button13"; // Выбрать все
       
       public static string button14_gp = "button14"; // Выбрать первый
         
       #endregion       
       /// <summary>
       /// Same pattern as bex: a lowercase first part and an uppercase second part joined by one
       /// backslash.
       /// </summary>
       public static string gp = "gp\\GP";
       #endregion

       #region PAT

       public static string radioButton1_pat = "radioButton1"; // Объекты
       
       public static string radioButton2_pat = "radioButton2"; // Адреса

       public static string radioButton3_pat = "radioButton3";// Подадреса

       public static string textBox1_pat = "textBox1";

       public static string button1_pat = "button1";

       public static string button2_pat = "button2";

       public static string label1_pat = "label1";

       /// <summary>
       /// A two-part value of the same shape as bex and gp: "pat", then "PAT".
       /// </summary>
       public static string pat = "pat\\PAT";
 
       #endregion

       #region PER

       /// <summary>
       /// The PER group has only this one control key and no two-part entry.
       /// </summary>
       public static string label1_per = "label1";

       #endregion

       #region PODS

       public static string button1_pods = "button1";

       /// <summary>
       /// The pods, pods2 and pods3 entries follow the bex pattern, each with its own lowercase and
       /// uppercase parts.
       /// </summary>
       public static string pods = "pods\\PODS";

       #endregion

       #region PODS2 

       public static string button1_pods2 = "button1";

       public static string pods2 = "pods2\\PODS2";

       /// <summary>
       /// Only PODS2 has a second control key, and its value repeats "groupBox2" from several other
       /// groups.
       /// </summary>
       public static string groupBox2_pods2 = "groupBox2";

       #endregion

       #region PODS3

       public static string button1_pods3 = "button1";

       public static string pods3 = "pods3\\PODS3";

       #endregion

       #region YACH

       public static string button1_yach = "button1";

       /// <summary>
       /// A two-part value: "yach" and "YACH".
       /// </summary>
       public static string yach = "yach\\YACH";
 
       #endregion

       #region DAT

       public static string button1_dat = "button1"; // Пуск

       /// <summary>
       /// A two-part value: "dat" and "DAT".
       /// </summary>
       public static string dat = "dat\\DAT";
   
       #endregion

       /// <summary>
       /// A single value equal to the field name.
       /// </summary>
       public static string parametr_ch = "parametr_ch";

       /// <summary>
       /// These three values share the first part "oru"; the second part holds spaces and dots, so
       /// WfStr(oru2, -1) gives "ORU 2.50_2" whole, because only the backslash separates parts.
       /// </summary>
       public static string oru1 = "oru\\ORU 2.40_1";
       public static string oru2 = "oru\\ORU 2.50_2";
       public static string oru3 = "oru\\ORU 2.50_3";
       #endregion

        #endregion

        #region Переводы

        #region Макет форм

        /// <summary>
        /// Each value from ms1 to ms109 equals its field name with no gaps, so "ms" followed by any
        /// n from 1 to 109 matches exactly one field's value.
        /// </summary>
        public static string ms1 = "ms1";
        public static string ms2 = "ms2";
        public static string ms3 = "ms3";
        public static string ms4 = "ms4";
        public static string ms5 = "ms5";
        public static string ms6 = "ms6";
        public static string ms7 = "ms7";
        public static string ms8 = "ms8";
        public static string ms9 = "ms9";
        public static string ms10 = "ms10";
        public static string ms11 = "ms11";
        public static string ms12 = "ms12";
        public static string ms13 = "ms13";
        public static string ms14 = "ms14";
        public static string ms15 = "ms15";
        public static string ms16 = "ms16";
        public static string ms17 = "ms17";
        public static string ms18 = "ms18";
        public static string ms19 = "ms19";
        public static string ms20 = "ms20";
        public static string ms21 = "ms21";
        public static string ms22 = "ms22";
        public static string ms23 = "ms23";
        public static string ms24 = "ms24";
        public static string ms25 = "ms25";
        public static string ms26 = "ms26";
        public static string ms27 = "ms27";
        public static string ms28 = "ms28";
        public static string ms29 = "ms29";
        public static string ms30 = "ms30";
        public static string ms31 = "ms31";
        public static string ms32 = "ms32";
        public static string ms33 = "ms33";
        public static string ms34 = "ms34";
        public static string ms35 = "ms35";
        public static string ms36 = "ms36";
        public static string ms37 = "ms37";
        public static string ms38 = "ms38";
        public static string ms39 = "ms39";
        public static string ms40 = "ms40";
        public static string ms41 = "ms41";
        public static string ms42 = "ms42";
        public static string ms43 = "ms43";
        public static string ms44 = "ms44";
        public static string ms45 = "ms45";
        public static string ms46 = "ms46";
        public static string ms47 = "ms47";
        public static string ms48 = "ms48";
        public static string ms49 = "ms49";
        public static string ms50 = "ms50";
        public static string ms51 = "ms51";
        public static string ms52 = "ms52";
        public static string ms53 = "ms53";
        public static string ms54 = "ms54";
        public static string ms55 = "ms55";
        public static string ms56 = "ms56";
        public static string ms57 = "ms57";
        public static string ms58 = "ms58";
        public static string ms59 = "ms59";
        public static string ms60 = "ms60";
        public static string ms61 = "ms61";
        public static string ms62 = "ms62";
        public static string ms63 = "ms63";
        public static string ms64 = "ms64";
        public static string ms65 = "ms65";
        public static string ms66 = "ms66";
        public static string ms67 = "ms67";
        public static string ms68 = "ms68";
        public static string ms69 = "ms69";
        public static string ms70 = "ms70";
        public static string ms71 = "ms71";
        public static string ms72 = "ms72";
        public static string ms73 = "ms73";
        public static string ms74 = "ms74";
        public static string ms75 = "ms75";
        public static string ms76 = "ms76";
        public static string ms77 = "ms77";
        public static string ms78 = "ms78";
        public static string ms79 = "ms79";
        public static string ms80 = "ms80";
        public static string ms81 = "ms81";
        public static string ms82 = "ms82";
        public static string ms83 = "ms83";
        public static string ms84 = "ms84";
        public static string ms85 = "ms85";
        public static string ms86 = "ms86";
        public static string ms87 = "ms87";
        public static string ms88 = "ms88";
        public static string ms89 = "ms89";
        public static string ms90 = "ms90";
        public static string ms91 = "ms91";
        public static string ms92 = "ms92";
        public static string ms93 = "ms93";
        public static string ms94 = "ms94";
        public static string ms95 = "ms95";
        public static string ms96 = "ms96";
        public static string ms97 = "ms97";
        public static string ms98 = "ms98";
        public static string ms99 = "ms99";
        public static string ms100 = "ms100";
        public static string ms101 = "ms101";
        public static string ms102 = "ms102";
        public static string ms103 = "ms103";
        public static string ms104 = "ms104";
        public static string ms105 = "ms105";
        public static string ms106 = "ms106";
        public static string ms107 = "ms107";
        public static string ms108 = "ms108";
        public static string ms109 = "ms109";

        #endregion

        #region Цвета

        /// <summary>
        /// Holds 24 strings. Indexes 0 to 5 look like numbers ("0", "-1", "-2", "15", "+1", "+2")
        /// but are text, so the int 1 formatted with ToString gives "1" and does not match "+1".
        /// Indexes 6 ("Error") through 23 ("Unknown") are word codes. The array elements can be
        /// reassigned like any field.
        /// </summary>
        public static string[] naprs = new[] { "0", "-1", "-2", "15", "+1", "+2", "Error", "AmbigMix",  
        "ResError", "ResCommands", "PorogError", "EmptyCommands", "NoResponse", "BadSeqNumber", "NotResolve",
        "MSConnReset", "Unavailable", "Blocked", "BadSPI", "Coercion", "InvalidReq", "InvalidResp", 
        "ConnectionError", "Unknown" };

        #endregion
        #endregion
   }
}
