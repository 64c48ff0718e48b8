/*
 * Edits one memory book entry inside a MainFrame page: Refresh loads either the new entry or the
 * one at MainFrame.SelectedSubID from DataManager into the controls. createData reads the controls
 * back into a fresh MemoryBookData, compares each field with the loaded _MemoryBookData to see
 * whether anything changed, and validates only changed input. The SAVE click stores valid changed
 * data through DataManager and then asks MainFrame to rebuild its view. CheckData runs the same
 * createData to report invalid or unsaved input. Refresh must run before createData or CheckData,
 * since both read _MemoryBookData; _EnabledChanging links OnEnabledChanged to Refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace YCE01
{
	/// <summary>
	/// The IFormBase members CheckData and ActivateForm sit in the region near the end of the
	/// class.
	/// </summary>
	public class FormMemoryBookEdit : Form, IFormBase
	{
		/// <summary>
		/// The entry as loaded by Refresh, or as last saved by the SAVE click; createData uses it
		/// as the baseline for every change check, so it is null until the first Refresh.
		/// </summary>
		MemoryBookData _MemoryBookData;
		// Set while the enabled state changes: Mono refreshes the page then, and the entry is not reloaded.
		bool _EnabledChanging;

		// Disposeメソッドを呼び出す必要性を示す値を格納します。
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Label labelMemoryBookEditFrequency;
		private System.Windows.Forms.Label labelMemoryBookEditGroup;
		private System.Windows.Forms.Label labelMemoryBookEditTagName;
		private System.Windows.Forms.Label labelMemoryBookEditSCANMemory;
		private System.Windows.Forms.Label labelMemoryBookEditPosition;
		private System.Windows.Forms.Label labelMemoryBookEditLat;
		private System.Windows.Forms.Label labelMemoryBookEditLon;
		private System.Windows.Forms.Label labelMemoryBookEditShift;

		private System.Windows.Forms.ComboBox comboBoxMemoryBookEditGroup;
		private System.Windows.Forms.TextBox textBoxMemoryBookEditTagName;
		private System.Windows.Forms.ComboBox comboBoxMemoryBookEditSCANMemory;
		private System.Windows.Forms.ComboBox comboBoxMemoryBookEditShift;
		private System.Windows.Forms.ComboBox comboBoxMemoryBookEditLat;
		private System.Windows.Forms.ComboBox comboBoxMemoryBookEditLon;

		/// <summary>
		/// Its band selection is reset on each Refresh from the 8.33kHz setting.
		/// </summary>
		private FrequencyTextBox textBoxMemoryBookEditFrequency;
		/// <summary>
		/// Both position boxes get their location format on each Refresh, before their text is
		/// loaded.
		/// </summary>
		private PositionTextBox textBoxMemoryBookEditLat;
		private PositionTextBox textBoxMemoryBookEditLon;
		private System.Windows.Forms.Label labelMemoryBookEditTagNameRequired;
		private System.Windows.Forms.Label labelMemoryBookEditRWYTrueCourse;
		private System.Windows.Forms.Panel panelMemoryBookEdit;
		private System.Windows.Forms.Button buttonMemoryBookEditSAVE;
		private AngleTextBox textBoxMemoryBookEditRWYTrueCourse;


		/// <summary>
		/// The combo lists are filled once here, except the group names, which Refresh clears and
		/// refills each time.
		/// </summary>
		public FormMemoryBookEdit()
		{
			this.InitializeComponent();

			this.textBoxMemoryBookEditFrequency.Tag = YCE01Resources.Status06;

			// グループ名の文字列配列を生成
			string[] groupname = new string[YCE01Utility.MaxGroupNameCount];
			DataManager dataManager = YCE01Utility.GetDataManager();
			// Item i of the group combo is group index i, which createData stores directly as the
			// Group byte.
			for (int i = 0; i < YCE01Utility.MaxGroupNameCount; i++)
			{
				groupname[i] = dataManager.GetGroupDataNameGroupName(i);
			}
			// グループ名一覧をセットする
			this.comboBoxMemoryBookEditGroup.Items.AddRange(groupname);

			// SCAN Memory一覧をセットする
			this.comboBoxMemoryBookEditSCANMemory.Items.AddRange(Enum.GetNames(typeof(YCE01Utility.SCANMemory)));

			// モデルによって、TUサポート項目の表示非表示を切り替え
			if (450 == dataManager.CurrentModel)
			{
				// For model 450 the position controls are only hidden; createData still reads
				// their text and combo selections.
				this.labelMemoryBookEditPosition.Visible = false;
				this.labelMemoryBookEditLat.Visible = false;
				this.labelMemoryBookEditLon.Visible = false;
				this.textBoxMemoryBookEditLat.Visible = false;
				this.textBoxMemoryBookEditLon.Visible = false;
				this.comboBoxMemoryBookEditLat.Visible = false;
				this.comboBoxMemoryBookEditLon.Visible = false;
			}

			// 緯度用のテキストボックス
			this.textBoxMemoryBookEditLat.Tag = YCE01Resources.Status07;
			// 緯度一覧をセットする
			this.comboBoxMemoryBookEditLat.Items.AddRange(Enum.GetNames(typeof(YCE01Utility.NS)));

			// 経度用のテキストボックス
			this.textBoxMemoryBookEditLon.Tag = YCE01Resources.Status08;
			// 経度一覧をセットする
			this.comboBoxMemoryBookEditLon.Items.AddRange(Enum.GetNames(typeof(YCE01Utility.EW)));

			
			// 真方位の角度テキストボックス
			this.textBoxMemoryBookEditRWYTrueCourse.Set(YCE01Utility.AngleType.RWYTrueCourse);
			this.textBoxMemoryBookEditRWYTrueCourse.Tag = YCE01Resources.Status20;

			// Shift一覧をセットする
			this.comboBoxMemoryBookEditShift.Items.AddRange(Enum.GetNames(typeof(YCE01Utility.Shift)));
		}


		/// <summary>
		/// テキストボックスでキーが入力された時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void textBoxMemoryBookEditTagName_KeyPress(object sender, KeyPressEventArgs e)
		{
			// 入力可能文字以外が入力された場合、Keyイベントをキャンセルする
			if (!YCE01Utility.CheckInputChar(e.KeyChar))
			{
				// A handled key press never reaches the text box, so the character is dropped.
				e.Handled = true;
			}
		}


		public override void Refresh()
		{
			// Only repaint here: reloading during an enabled-state change would overwrite what the
			// user has typed with the stored entry.
			if (this._EnabledChanging)
			{
				base.Refresh();
				return;
			}

			DataManager dataManager = YCE01Utility.GetDataManager();
			// Refresh needs the form to be hosted in a MainFrame, because SelectedSubID is read
			// from it.
			MainFrame mainFrame = this.ParentForm as MainFrame;

			// 新規追加場合の処理
			if (dataManager.GetNewMemoryBookIndex() == mainFrame.SelectedSubID)
			{
				// The sub id that matches GetNewMemoryBookIndex selects the new, not yet stored
				// entry.
				this._MemoryBookData = dataManager.GetNewMemoryBookData();


			}
			else
			{
				this._MemoryBookData = dataManager.GetMemoryBookData(mainFrame.SelectedSubID);
			}

			// 8.33kHzが有効かどうかでバンド情報をセットする
			if ((YCE01Utility.EnableBit833kHz)dataManager.GetData(DataManager.DataManagerID.EnableBit833kHz) == YCE01Utility.EnableBit833kHz.Enable)
			{
				// The frequency box accepts both band steps only when the 8.33kHz setting is
				// Enable.
				this.textBoxMemoryBookEditFrequency.BandSelection = FrequencyTextBox.BandSelectionValue.CommNavi25and833;
			}
			else
			{
				this.textBoxMemoryBookEditFrequency.BandSelection = FrequencyTextBox.BandSelectionValue.CommNavi25;
			}


			// テキストボックスにロードした情報をセットする
			this.textBoxMemoryBookEditFrequency.Text = this._MemoryBookData.Frequency;

			// グループ名の文字列配列を生成
			string[] groupname = new string[YCE01Utility.MaxGroupNameCount];
			for (int i = 0; i < YCE01Utility.MaxGroupNameCount; i++)
			{
				groupname[i] = dataManager.GetGroupDataNameGroupName(i);
			}

			// グループ名一覧をセットする
			this.comboBoxMemoryBookEditGroup.Items.Clear();
			// Items are cleared first so the group names do not pile up over repeated refreshes;
			// the selection is set again just below.
			this.comboBoxMemoryBookEditGroup.Items.AddRange(groupname);

			// A stored 255 means no group and is changed to 0 in the loaded data itself, so
			// SelectedIndex gets a valid index. For example, stored 255 shows index 0, and
			// createData then reads 0, which equals the baseline and is not a change.
			if (this._MemoryBookData.Group == 255)
			{
				this._MemoryBookData.Group = 0;
			}
			// Precondition: Group must be below the number of group names, or SelectedIndex
			// rejects it.
			this.comboBoxMemoryBookEditGroup.SelectedIndex = this._MemoryBookData.Group;

			this.textBoxMemoryBookEditTagName.Text = this._MemoryBookData.TagName;

			YCE01Utility.SCANMemory scanMemoryValue = (YCE01Utility.SCANMemory)_MemoryBookData.SCANMemory;
			this.comboBoxMemoryBookEditSCANMemory.SelectedItem = scanMemoryValue.ToString();

			YCE01Utility.LocationFormatType locationFormat = (YCE01Utility.LocationFormatType)dataManager.GetData(DataManager.DataManagerID.LocationFormat);
			// 緯度経度テキストボックスの形式を確定する
			this.textBoxMemoryBookEditLat.Set(locationFormat, true);
			// The true and false arguments separate the latitude box from the longitude box.
			this.textBoxMemoryBookEditLon.Set(locationFormat, false);

			// 緯度をセットする
			this.textBoxMemoryBookEditLat.Text = this._MemoryBookData.PositionLat;
			// The hemisphere is shown only when the stored byte is a defined NS value and there is
			// latitude text to go with it.
			if ((Enum.IsDefined(typeof(YCE01Utility.NS), this._MemoryBookData.PositionLatNS)) && !string.IsNullOrEmpty(this._MemoryBookData.PositionLat))
			{
				YCE01Utility.NS ns = (YCE01Utility.NS)this._MemoryBookData.PositionLatNS;
				this.comboBoxMemoryBookEditLat.SelectedItem = ns.ToString();
			}
			else
			{
				// Clearing the selection keeps a hemisphere left over from the previously shown
				// entry from staying selected.
				this.comboBoxMemoryBookEditLat.SelectedIndex = -1;
			}

			// 経度をセットする
			this.textBoxMemoryBookEditLon.Text = this._MemoryBookData.PositionLon;
			// Same rule as latitude, using the EW values and the longitude text.
			if ((Enum.IsDefined(typeof(YCE01Utility.EW), this._MemoryBookData.PositionLonEW)) && !string.IsNullOrEmpty(this._MemoryBookData.PositionLon))
			{
				YCE01Utility.EW ew = (YCE01Utility.EW)this._MemoryBookData.PositionLonEW;
				this.comboBoxMemoryBookEditLon.SelectedItem = ew.ToString();
			}
			else
			{
				this.comboBoxMemoryBookEditLon.SelectedIndex = -1;
			}

			// 真方位をセットする
			this.textBoxMemoryBookEditRWYTrueCourse.Text = this._MemoryBookData.TrueCourse;

			// 数値に対応するShiftを選択する
			if (Enum.IsDefined(typeof(YCE01Utility.Shift), this._MemoryBookData.Shift))
			{
				// Shift values with no enum name, such as 255, show as Off instead.
				YCE01Utility.Shift shift = (YCE01Utility.Shift)this._MemoryBookData.Shift;
				this.comboBoxMemoryBookEditShift.SelectedItem = shift.ToString();
			}
			else
			{
				// createData treats a stored 255 that reads back as 0 as unchanged, so this
				// fallback alone does not count as an edit.
				this.comboBoxMemoryBookEditShift.SelectedItem = YCE01Utility.Shift.Off.ToString();
			}
			base.Refresh();
		}

		/// <summary>
		/// A message box disables every open form on Mono, which calls Refresh on the change.
		/// </summary>
		protected override void OnEnabledChanged(EventArgs e)
		{
			// The flag is true only while the base call raises EnabledChanged, which is when
			// Refresh skips reloading.
			this._EnabledChanging = true;
			base.OnEnabledChanged(e);
			this._EnabledChanging = false;
		}

		/// <summary>
		/// テキストボックスからフォーカスが外れたときの処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void textBoxMemoryBookEditTagName_Leave(object sender, EventArgs e)
		{
			// This handler is attached only to the tag name box.
			TextBox t = sender as TextBox;

			// フォーカスをあてたテキストボックス内の文字列に問題がある場合
			if (!YCE01Utility.CheckInputString(t.Text))
			{
				// 警告メッセージボックスを表示する
				MessageBox.Show(YCE01Resources.Dialog00_03, YCE01Resources.Menu02, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// 対象のテキストボックスにフォーカスを当てる
				textBoxMemoryBookEditTagName.Focus();
			}
		}

		private void buttonMemoryBookEditSAVE_Click(object sender, EventArgs e)
		{
			MemoryBookData outputData;

			// 入力内容に問題がない場合
			if (this.createData(out outputData))
			{
				// createData returns true with null output when nothing changed; in that case
				// nothing is stored, but the MainFrame updates below still run.
				if (outputData != null)
				{
					// 情報をセットする
					YCE01Utility.GetDataManager().SetMemoryBookData(outputData);
					// The saved data becomes the new baseline, so an immediate second save or
					// CheckData sees no change.
					this._MemoryBookData = outputData;
				}

				// When hosted, the navigation is updated in this order: the new-node flag is
				// cleared, the selection is reset to SelectedID, and then the memory book display,
				// its sub nodes and the active form are refreshed.
				MainFrame mainFrame = this.ParentForm as MainFrame;
				if (null != mainFrame)
				{
					mainFrame.MemoryBookNewNode = false;
					mainFrame.SetSelectedNode(mainFrame.SelectedID);
					mainFrame.UpdateDisplay(typeof(FormMemoryBook).Name);
					mainFrame.SetMemoryBookSubNode();
					mainFrame.ActiveDispForm();
				}
			}
			// 入力内容に問題がある場合
			else
			{
				// 警告メッセージボックスを表示する
				MessageBox.Show(YCE01Resources.Dialog00_03, YCE01Resources.Menu02, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// MEMORYのEditタグの入力情報を生成する。
		/// </summary>
		/// <param name="outputData"></param>
		/// <returns></returns>
		private bool createData(out MemoryBookData outputData)
		{
			// データを収納する変数
			outputData = null;

			// データに変更があるかどうか
			bool changed = false;


			// EditのデータクラスにDispのデータクラスから継承できるものをセットする
			MemoryBookData editData = new MemoryBookData();


			// インデックスはセットする
			editData.Index = this._MemoryBookData.Index;
			// アドレスはセットする
			editData.Address = this._MemoryBookData.Address;
			// 情報として使うのでtrue値をセット
			editData.Enable = true;
			// 更新有効でないとき（最初の一回）強制的に処理する
			// An entry that is not yet enabled, such as a new one, always counts as changed, so
			// its first save always goes through validation and storing.
			if (this._MemoryBookData.Enable != editData.Enable)
				changed = true;
			
			// createData returns false for invalid input, true with outputData set for valid
			// changed input, and true with null outputData when nothing differs from
			// _MemoryBookData, in which case no field is validated.
			editData.TagName = this.textBoxMemoryBookEditTagName.Text;
			// 更新判別
			if (this._MemoryBookData.TagName != editData.TagName) 
				changed = true;

			editData.Frequency = textBoxMemoryBookEditFrequency.Text;
			// A null frequency text rejects the input at once, before any other field is read.
			if (editData.Frequency == null)
			{
				return false;
			}
			// 更新判別
			if (this._MemoryBookData.Frequency != editData.Frequency) 
				changed = true;

			int groupIndex = comboBoxMemoryBookEditGroup.SelectedIndex;
			// With no selection (-1), the group falls back to 0.
			if (0 <= groupIndex)
			{
				editData.Group = (byte)groupIndex;
			}
			else
			{
				editData.Group = 0;
			}
			if (this._MemoryBookData.Group != editData.Group)
				changed = true;
			
			editData.PositionLat = textBoxMemoryBookEditLat.Text;
			if (this._MemoryBookData.PositionLat != editData.PositionLat)
				changed = true;

			// データクラスのPositionLatNSにセットする
			string positionLatNSItem = comboBoxMemoryBookEditLat.SelectedItem as string;
			if (null != positionLatNSItem && !string.IsNullOrEmpty(editData.PositionLat))
			{
				editData.PositionLatNS = (byte)Enum.Parse(typeof(YCE01Utility.NS), positionLatNSItem);
			}
			else
			{
				// 255 stands for no hemisphere; the change check that follows ignores a switch to
				// 255, since clearing the latitude text already counts as a change on its own.
				editData.PositionLatNS = 255;
			}
			// 更新判別
			if (this._MemoryBookData.PositionLatNS != editData.PositionLatNS && editData.PositionLatNS != 255)
				changed = true;

			editData.PositionLon = textBoxMemoryBookEditLon.Text;
			if (this._MemoryBookData.PositionLon != editData.PositionLon)
				changed = true;

			// データクラスのPositionLonEWにセットする
			string positionLonEWItem = comboBoxMemoryBookEditLon.SelectedItem as string;
			if (null != positionLonEWItem && !string.IsNullOrEmpty(editData.PositionLon))
			{
				// Parsing the selected name turns it back into the byte that Refresh showed.
				editData.PositionLonEW = (byte)Enum.Parse(typeof(YCE01Utility.EW), positionLonEWItem);
			}
			else
			{
				editData.PositionLonEW = 255;
			}
			// 更新判別
			if (this._MemoryBookData.PositionLonEW != editData.PositionLonEW && editData.PositionLonEW != 255)
				changed = true;

			string scanMemoryItem = comboBoxMemoryBookEditSCANMemory.SelectedItem as string;
			// This relies on an item being selected; Enum.Parse throws ArgumentNullException for
			// null.
			editData.SCANMemory = (byte)Enum.Parse(typeof(YCE01Utility.SCANMemory), scanMemoryItem);
			// 更新判別
			if(this._MemoryBookData.SCANMemory != editData.SCANMemory)
				changed = true;
			
			
			editData.TrueCourse = textBoxMemoryBookEditRWYTrueCourse.Text;
			if (this._MemoryBookData.TrueCourse != editData.TrueCourse)
				changed = true;


			// データクラスShiftにセットする
			string shiftItem = comboBoxMemoryBookEditShift.SelectedItem as string;
			if (null != shiftItem)
			{
				// With no selection, Shift keeps the value it had in the new MemoryBookData.
				editData.Shift = (byte)Enum.Parse(typeof(YCE01Utility.Shift), shiftItem);
			}
			// 更新判別
			if (this._MemoryBookData.Shift != editData.Shift)
			{
				// A baseline of 255 read back as 0 is the display fallback from Refresh, not an
				// edit; any other difference counts as a change.
				if(this._MemoryBookData.Shift != 255 || editData.Shift != 0)
					changed = true;
			}


			// 更新があるかどうかチェック
			if (true == changed)
			{
				// TagNameに情報は入っているか確認
				if (string.IsNullOrEmpty(editData.TagName))
				{
					// A changed entry always needs a tag name.
					return false;
				}

				// Frequencyに情報は入っているか確認
				if (!string.IsNullOrEmpty(editData.Frequency))
				{
					// FreqEnable is set only for a non-empty frequency text.
					editData.FreqEnable = true;
				}
				else
				{
					editData.FreqEnable = false;
				}

				// Positionに入っている情報と入っていない情報の種類を確認するフラグ
				bool is_nullInfoPositionLat = false;
				// Of these four flags, the latitude and longitude "null" flags are always set
				// together, and the NS and EW flags are always set together.
				bool is_nullInfoPositionLon = false;
				bool is_InfoPositionLatNS = false;
				bool is_InfoPositionLonEW = false;


				// 緯度経度情報(Lat,Lon)がどちらも空かを確認 (null, a half-typed position, is not empty)
				if (editData.PositionLat == "" && editData.PositionLon == "")
				{
					// Empty means both texts are exactly ""; a null text counts as not empty and
					// fails the final consistency check.
					is_nullInfoPositionLat = true;
					is_nullInfoPositionLon = true;
				}

				// 緯度経度情報(Lat,Lon,LatNS,LonEW)がすべて入って入るかを確認
				if (!string.IsNullOrEmpty(editData.PositionLat) && !string.IsNullOrEmpty(editData.PositionLon)
					&& editData.PositionLatNS != 255 && editData.PositionLonEW != 255)
				{
					// Complete means both texts are present and both hemisphere bytes differ from
					// 255.
					is_InfoPositionLatNS = true;
					is_InfoPositionLonEW = true;
				}

				// 緯度経度の情報がすべて入っている場合
				if (is_InfoPositionLatNS) 
				{
					// PosEnable is true only for a complete position; an empty or partial position
					// leaves it false.
					editData.PosEnable = true;
				}
				else if (is_nullInfoPositionLat && is_nullInfoPositionLon)
				{
					editData.PosEnable = false;
				}
				else
				{
					editData.PosEnable = false;
				}

				// FrequencyとPositionとも情報がない場合はfalse
				if (!editData.FreqEnable && !editData.PosEnable)
				{
					// A changed entry needs a frequency or a complete position. For example, an
					// empty frequency with a latitude and no longitude gives FreqEnable false and
					// PosEnable false, so it is rejected.
					return false;
				}

				// TagNameとFrequencyとPositionの情報があってるかどうか確認
				if ((is_nullInfoPositionLat && is_nullInfoPositionLon) || (is_InfoPositionLatNS && is_InfoPositionLonEW))
				{
					// The position must be either fully empty or fully complete. For example, a
					// frequency with only a latitude passes the check above but reaches the
					// rejection branch.
					outputData = editData;
					return true;
				}
				else
				{
					return false;
				}
			}
			// No field changed, so the output stays null and the caller has nothing to store.
			return true;
		}

		private void comboBox_Enter(object sender, EventArgs e)
		{
			YCE01Utility.SetStatusBarMessage(YCE01Resources.Status03);
		}

		private void textBoxMemoryBookEditTagName_Enter(object sender, EventArgs e)
		{
			YCE01Utility.SetStatusBarMessage(YCE01Resources.Status05);
		}

		private void buttonMemoryBookEditSAVE_Enter(object sender, EventArgs e)
		{
			YCE01Utility.SetStatusBarMessage(YCE01Resources.Status21);
		}

		private void textBoxMemoryBookEditTagName_KeyDown(object sender, KeyEventArgs e)
		{
			// Ctrl + A で左端にキャレットを移動するだけでなく全選択にする
			if (e.KeyCode == Keys.A && e.Control == true)
			{
				textBoxMemoryBookEditTagName.SelectAll();
			}
		}

		//**************************************************************************************

		#region IFormBase メンバ

		/// <summary>
		/// 入力されたデータが入力条件を守っているかチェックを行う
		/// </summary>
		/// <param name="errMessage">データが条件を守っていない場合、エラーメッセージを内容が入る</param>
		/// <returns>true:入力データ整合性確認 false:データが条件を守っていない</returns>
		public bool CheckData(out string errMessage)
		{
			// データを収納する変数
			MemoryBookData outputData;

			// データを入力して一致しているかどうか確認する
			if (!this.createData(out outputData) || outputData != null)
			{
				// Enable属性をチェック
				if (!this._MemoryBookData.Enable)
				{
					// エラーメッセージを返す
					errMessage = YCE01Resources.Message00_02;
				}
				else
				{
					// エラーメッセージを返す
					errMessage = YCE01Resources.Message00_01;
				}
				// Both invalid input and valid unsaved changes (non-null output) fail the check.
				// The message depends on whether the loaded entry was already enabled, which is
				// false for an entry not yet stored, such as a new one.
				return false;
			}
			// エラーメッセージはなしにする
			errMessage = null;

			// Passing means the controls match the loaded entry.
			return true;
		}

		public void ActivateForm()
		{
			// Textboxにフォーカスをあてる
			this.textBoxMemoryBookEditTagName.Focus();
		}

		#endregion

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose and only if it was created.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Visual Studio 2005 Windows フォーム デザイナのサポートに必要です。
		/// 
		/// これはデザイナの内部処理です。
		/// これはデザイン画面のコードに変更された場合、更新する必要があります。
		/// </summary>
		private void InitializeComponent()
		{
			this.labelMemoryBookEditFrequency = new System.Windows.Forms.Label();
			this.labelMemoryBookEditGroup = new System.Windows.Forms.Label();
			this.labelMemoryBookEditTagName = new System.Windows.Forms.Label();
			this.labelMemoryBookEditSCANMemory = new System.Windows.Forms.Label();
			this.labelMemoryBookEditPosition = new System.Windows.Forms.Label();
			this.labelMemoryBookEditLat = new System.Windows.Forms.Label();
			this.labelMemoryBookEditLon = new System.Windows.Forms.Label();
			this.labelMemoryBookEditShift = new System.Windows.Forms.Label();
			this.comboBoxMemoryBookEditGroup = new System.Windows.Forms.ComboBox();
			this.textBoxMemoryBookEditTagName = new System.Windows.Forms.TextBox();
			this.comboBoxMemoryBookEditSCANMemory = new System.Windows.Forms.ComboBox();
			this.comboBoxMemoryBookEditShift = new System.Windows.Forms.ComboBox();
			this.comboBoxMemoryBookEditLat = new System.Windows.Forms.ComboBox();
			this.comboBoxMemoryBookEditLon = new System.Windows.Forms.ComboBox();
			this.labelMemoryBookEditTagNameRequired = new System.Windows.Forms.Label();
			this.labelMemoryBookEditRWYTrueCourse = new System.Windows.Forms.Label();
			this.panelMemoryBookEdit = new System.Windows.Forms.Panel();
			this.buttonMemoryBookEditSAVE = new System.Windows.Forms.Button();
			this.textBoxMemoryBookEditRWYTrueCourse = new YCE01.AngleTextBox();
			this.textBoxMemoryBookEditLon = new YCE01.PositionTextBox();
			this.textBoxMemoryBookEditLat = new YCE01.PositionTextBox();
			this.textBoxMemoryBookEditFrequency = new YCE01.FrequencyTextBox();
			this.panelMemoryBookEdit.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelMemoryBookEditFrequency
			// 
			this.labelMemoryBookEditFrequency.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.labelMemoryBookEditFrequency.Location = new System.Drawing.Point(15, 50);
			this.labelMemoryBookEditFrequency.Name = "labelMemoryBookEditFrequency";
			this.labelMemoryBookEditFrequency.Size = new System.Drawing.Size(130, 35);
			this.labelMemoryBookEditFrequency.TabIndex = 1;
			this.labelMemoryBookEditFrequency.Text = "■ Frequency";
			this.labelMemoryBookEditFrequency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelMemoryBookEditGroup
			// 
			this.labelMemoryBookEditGroup.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.labelMemoryBookEditGroup.Location = new System.Drawing.Point(15, 85);
			this.labelMemoryBookEditGroup.Name = "labelMemoryBookEditGroup";
			this.labelMemoryBookEditGroup.Size = new System.Drawing.Size(130, 35);
			this.labelMemoryBookEditGroup.TabIndex = 3;
			this.labelMemoryBookEditGroup.Text = "■ Group";
			this.labelMemoryBookEditGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelMemoryBookEditTagName
			// 
			this.labelMemoryBookEditTagName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.labelMemoryBookEditTagName.Location = new System.Drawing.Point(15, 15);
			this.labelMemoryBookEditTagName.Name = "labelMemoryBookEditTagName";
			this.labelMemoryBookEditTagName.Size = new System.Drawing.Size(130, 35);
			this.labelMemoryBookEditTagName.TabIndex = 4;
			this.labelMemoryBookEditTagName.Text = "■ Tag Name";
			this.labelMemoryBookEditTagName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelMemoryBookEditSCANMemory
			// 
			this.labelMemoryBookEditSCANMemory.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.labelMemoryBookEditSCANMemory.Location = new System.Drawing.Point(15, 190);
			this.labelMemoryBookEditSCANMemory.Name = "labelMemoryBookEditSCANMemory";
			this.labelMemoryBookEditSCANMemory.Size = new System.Drawing.Size(130, 35);
			this.labelMemoryBookEditSCANMemory.TabIndex = 5;
			this.labelMemoryBookEditSCANMemory.Text = "■ SCAN Memory";
			this.labelMemoryBookEditSCANMemory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelMemoryBookEditPosition
			// 
			this.labelMemoryBookEditPosition.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.labelMemoryBookEditPosition.Location = new System.Drawing.Point(15, 120);
			this.labelMemoryBookEditPosition.Name = "labelMemoryBookEditPosition";
			this.labelMemoryBookEditPosition.Size = new System.Drawing.Size(130, 35);
			this.labelMemoryBookEditPosition.TabIndex = 7;
			this.labelMemoryBookEditPosition.Text = "■ Position";
			this.labelMemoryBookEditPosition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelMemoryBookEditLat
			// 
			this.labelMemoryBookEditLat.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.labelMemoryBookEditLat.Location = new System.Drawing.Point(121, 120);
			this.labelMemoryBookEditLat.Name = "labelMemoryBookEditLat";
			this.labelMemoryBookEditLat.Size = new System.Drawing.Size(40, 35);
			this.labelMemoryBookEditLat.TabIndex = 8;
			this.labelMemoryBookEditLat.Text = "Lat";
			this.labelMemoryBookEditLat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelMemoryBookEditLon
			// 
			this.labelMemoryBookEditLon.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.labelMemoryBookEditLon.Location = new System.Drawing.Point(121, 155);
			this.labelMemoryBookEditLon.Name = "labelMemoryBookEditLon";
			this.labelMemoryBookEditLon.Size = new System.Drawing.Size(40, 35);
			this.labelMemoryBookEditLon.TabIndex = 9;
			this.labelMemoryBookEditLon.Text = "Lon";
			this.labelMemoryBookEditLon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelMemoryBookEditShift
			// 
			this.labelMemoryBookEditShift.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.labelMemoryBookEditShift.Location = new System.Drawing.Point(15, 260);
			this.labelMemoryBookEditShift.Name = "labelMemoryBookEditShift";
			this.labelMemoryBookEditShift.Size = new System.Drawing.Size(130, 35);
			this.labelMemoryBookEditShift.TabIndex = 10;
			this.labelMemoryBookEditShift.Text = "■ Shift";
			this.labelMemoryBookEditShift.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// comboBoxMemoryBookEditGroup
			// 
			this.comboBoxMemoryBookEditGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxMemoryBookEditGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBoxMemoryBookEditGroup.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.comboBoxMemoryBookEditGroup.FormattingEnabled = true;
			this.comboBoxMemoryBookEditGroup.Location = new System.Drawing.Point(167, 92);
			this.comboBoxMemoryBookEditGroup.Name = "comboBoxMemoryBookEditGroup";
			this.comboBoxMemoryBookEditGroup.Size = new System.Drawing.Size(100, 23);
			this.comboBoxMemoryBookEditGroup.TabIndex = 3;
			this.comboBoxMemoryBookEditGroup.Enter += new System.EventHandler(this.comboBox_Enter);
			// 
			// textBoxMemoryBookEditTagName
			// 
			this.textBoxMemoryBookEditTagName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.textBoxMemoryBookEditTagName.Location = new System.Drawing.Point(167, 22);
			this.textBoxMemoryBookEditTagName.MaxLength = 15;
			this.textBoxMemoryBookEditTagName.Name = "textBoxMemoryBookEditTagName";
			this.textBoxMemoryBookEditTagName.Size = new System.Drawing.Size(205, 21);
			this.textBoxMemoryBookEditTagName.TabIndex = 1;
			this.textBoxMemoryBookEditTagName.Enter += new System.EventHandler(this.textBoxMemoryBookEditTagName_Enter);
			this.textBoxMemoryBookEditTagName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxMemoryBookEditTagName_KeyDown);
			this.textBoxMemoryBookEditTagName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMemoryBookEditTagName_KeyPress);
			this.textBoxMemoryBookEditTagName.Leave += new System.EventHandler(this.textBoxMemoryBookEditTagName_Leave);
			// 
			// comboBoxMemoryBookEditSCANMemory
			// 
			this.comboBoxMemoryBookEditSCANMemory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxMemoryBookEditSCANMemory.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBoxMemoryBookEditSCANMemory.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.comboBoxMemoryBookEditSCANMemory.FormattingEnabled = true;
			this.comboBoxMemoryBookEditSCANMemory.Location = new System.Drawing.Point(167, 197);
			this.comboBoxMemoryBookEditSCANMemory.Name = "comboBoxMemoryBookEditSCANMemory";
			this.comboBoxMemoryBookEditSCANMemory.Size = new System.Drawing.Size(100, 23);
			this.comboBoxMemoryBookEditSCANMemory.TabIndex = 8;
			this.comboBoxMemoryBookEditSCANMemory.Enter += new System.EventHandler(this.comboBox_Enter);
			// 
			// comboBoxMemoryBookEditShift
			// 
			this.comboBoxMemoryBookEditShift.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxMemoryBookEditShift.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBoxMemoryBookEditShift.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.comboBoxMemoryBookEditShift.FormattingEnabled = true;
			this.comboBoxMemoryBookEditShift.Location = new System.Drawing.Point(167, 267);
			this.comboBoxMemoryBookEditShift.Name = "comboBoxMemoryBookEditShift";
			this.comboBoxMemoryBookEditShift.Size = new System.Drawing.Size(100, 23);
			this.comboBoxMemoryBookEditShift.TabIndex = 12;
			this.comboBoxMemoryBookEditShift.Enter += new System.EventHandler(this.comboBox_Enter);
			// 
			// comboBoxMemoryBookEditLat
			// 
			this.comboBoxMemoryBookEditLat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxMemoryBookEditLat.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBoxMemoryBookEditLat.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.comboBoxMemoryBookEditLat.FormattingEnabled = true;
			this.comboBoxMemoryBookEditLat.Location = new System.Drawing.Point(273, 126);
			this.comboBoxMemoryBookEditLat.Name = "comboBoxMemoryBookEditLat";
			this.comboBoxMemoryBookEditLat.Size = new System.Drawing.Size(50, 23);
			this.comboBoxMemoryBookEditLat.TabIndex = 5;
			this.comboBoxMemoryBookEditLat.Enter += new System.EventHandler(this.comboBox_Enter);
			// 
			// comboBoxMemoryBookEditLon
			// 
			this.comboBoxMemoryBookEditLon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxMemoryBookEditLon.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBoxMemoryBookEditLon.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.comboBoxMemoryBookEditLon.FormattingEnabled = true;
			this.comboBoxMemoryBookEditLon.Location = new System.Drawing.Point(273, 158);
			this.comboBoxMemoryBookEditLon.Name = "comboBoxMemoryBookEditLon";
			this.comboBoxMemoryBookEditLon.Size = new System.Drawing.Size(50, 23);
			this.comboBoxMemoryBookEditLon.TabIndex = 7;
			this.comboBoxMemoryBookEditLon.Enter += new System.EventHandler(this.comboBox_Enter);
			// 
			// labelMemoryBookEditTagNameRequired
			// 
			this.labelMemoryBookEditTagNameRequired.AutoSize = true;
			this.labelMemoryBookEditTagNameRequired.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.labelMemoryBookEditTagNameRequired.ForeColor = System.Drawing.Color.Red;
			this.labelMemoryBookEditTagNameRequired.Location = new System.Drawing.Point(89, 25);
			this.labelMemoryBookEditTagNameRequired.Name = "labelMemoryBookEditTagNameRequired";
			this.labelMemoryBookEditTagNameRequired.Size = new System.Drawing.Size(12, 15);
			this.labelMemoryBookEditTagNameRequired.TabIndex = 24;
			this.labelMemoryBookEditTagNameRequired.Text = "*";
			// 
			// labelMemoryBookEditRWYTrueCourse
			// 
			this.labelMemoryBookEditRWYTrueCourse.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.labelMemoryBookEditRWYTrueCourse.Location = new System.Drawing.Point(15, 225);
			this.labelMemoryBookEditRWYTrueCourse.Name = "labelMemoryBookEditRWYTrueCourse";
			this.labelMemoryBookEditRWYTrueCourse.Size = new System.Drawing.Size(150, 35);
			this.labelMemoryBookEditRWYTrueCourse.TabIndex = 26;
			this.labelMemoryBookEditRWYTrueCourse.Text = "■ RWY True Course";
			this.labelMemoryBookEditRWYTrueCourse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelMemoryBookEdit
			// 
			this.panelMemoryBookEdit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelMemoryBookEdit.Controls.Add(this.buttonMemoryBookEditSAVE);
			this.panelMemoryBookEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelMemoryBookEdit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.panelMemoryBookEdit.Location = new System.Drawing.Point(0, 345);
			this.panelMemoryBookEdit.Name = "panelMemoryBookEdit";
			this.panelMemoryBookEdit.Size = new System.Drawing.Size(531, 41);
			this.panelMemoryBookEdit.TabIndex = 27;
			// 
			// buttonMemoryBookEditSAVE
			// 
			this.buttonMemoryBookEditSAVE.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.buttonMemoryBookEditSAVE.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.buttonMemoryBookEditSAVE.Location = new System.Drawing.Point(407, 6);
			this.buttonMemoryBookEditSAVE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.buttonMemoryBookEditSAVE.Name = "buttonMemoryBookEditSAVE";
			this.buttonMemoryBookEditSAVE.Size = new System.Drawing.Size(110, 24);
			this.buttonMemoryBookEditSAVE.TabIndex = 13;
			this.buttonMemoryBookEditSAVE.Text = "SAVE";
			this.buttonMemoryBookEditSAVE.UseVisualStyleBackColor = true;
			this.buttonMemoryBookEditSAVE.Click += new System.EventHandler(this.buttonMemoryBookEditSAVE_Click);
			this.buttonMemoryBookEditSAVE.Enter += new System.EventHandler(this.buttonMemoryBookEditSAVE_Enter);
			// 
			// textBoxMemoryBookEditRWYTrueCourse
			// 
			this.textBoxMemoryBookEditRWYTrueCourse.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.textBoxMemoryBookEditRWYTrueCourse.Location = new System.Drawing.Point(167, 232);
			this.textBoxMemoryBookEditRWYTrueCourse.Name = "textBoxMemoryBookEditRWYTrueCourse";
			this.textBoxMemoryBookEditRWYTrueCourse.Size = new System.Drawing.Size(100, 21);
			this.textBoxMemoryBookEditRWYTrueCourse.TabIndex = 11;
			// 
			// textBoxMemoryBookEditLon
			// 
			this.textBoxMemoryBookEditLon.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.textBoxMemoryBookEditLon.Location = new System.Drawing.Point(167, 159);
			this.textBoxMemoryBookEditLon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.textBoxMemoryBookEditLon.Name = "textBoxMemoryBookEditLon";
			this.textBoxMemoryBookEditLon.Size = new System.Drawing.Size(100, 21);
			this.textBoxMemoryBookEditLon.TabIndex = 6;
			// 
			// textBoxMemoryBookEditLat
			// 
			this.textBoxMemoryBookEditLat.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.textBoxMemoryBookEditLat.Location = new System.Drawing.Point(167, 127);
			this.textBoxMemoryBookEditLat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.textBoxMemoryBookEditLat.Name = "textBoxMemoryBookEditLat";
			this.textBoxMemoryBookEditLat.Size = new System.Drawing.Size(100, 21);
			this.textBoxMemoryBookEditLat.TabIndex = 4;
			// 
			// textBoxMemoryBookEditFrequency
			// 
			this.textBoxMemoryBookEditFrequency.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.textBoxMemoryBookEditFrequency.Location = new System.Drawing.Point(167, 57);
			this.textBoxMemoryBookEditFrequency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.textBoxMemoryBookEditFrequency.Mask = "000\\.000";
			this.textBoxMemoryBookEditFrequency.Name = "textBoxMemoryBookEditFrequency";
			this.textBoxMemoryBookEditFrequency.Size = new System.Drawing.Size(100, 21);
			this.textBoxMemoryBookEditFrequency.TabIndex = 2;
			// 
			// FormMemoryBookEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(531, 386);
			this.Controls.Add(this.textBoxMemoryBookEditRWYTrueCourse);
			this.Controls.Add(this.panelMemoryBookEdit);
			this.Controls.Add(this.labelMemoryBookEditRWYTrueCourse);
			this.Controls.Add(this.labelMemoryBookEditTagNameRequired);
			this.Controls.Add(this.textBoxMemoryBookEditLon);
			this.Controls.Add(this.textBoxMemoryBookEditLat);
			this.Controls.Add(this.textBoxMemoryBookEditFrequency);
			this.Controls.Add(this.comboBoxMemoryBookEditLon);
			this.Controls.Add(this.comboBoxMemoryBookEditLat);
			this.Controls.Add(this.comboBoxMemoryBookEditShift);
			this.Controls.Add(this.comboBoxMemoryBookEditSCANMemory);
			this.Controls.Add(this.textBoxMemoryBookEditTagName);
			this.Controls.Add(this.comboBoxMemoryBookEditGroup);
			this.Controls.Add(this.labelMemoryBookEditShift);
			this.Controls.Add(this.labelMemoryBookEditLon);
			this.Controls.Add(this.labelMemoryBookEditLat);
			this.Controls.Add(this.labelMemoryBookEditPosition);
			this.Controls.Add(this.labelMemoryBookEditSCANMemory);
			this.Controls.Add(this.labelMemoryBookEditTagName);
			this.Controls.Add(this.labelMemoryBookEditGroup);
			this.Controls.Add(this.labelMemoryBookEditFrequency);
			this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FormMemoryBookEdit";
			this.panelMemoryBookEdit.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
