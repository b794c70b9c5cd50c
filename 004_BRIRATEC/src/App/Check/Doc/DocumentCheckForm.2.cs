/*
 * Binds each editor on the form to a member of currentRecord, stamps id, audit, version and unit
 * fields onto that record before saving it through NHDBHelper, and handles closing, document
 * editing, worksheet regeneration and save-then-print. All handlers share currentRecord: the
 * bindings write control values into it, StampRecord fills its bookkeeping fields, and the later
 * actions read it. Document editing and worksheet regeneration need a record that already has an
 * id, and in this code only StampRecord assigns one. Calling ValidateInputs twice would bind the
 * same control properties again, which WinForms rejects.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NYZFModel;
using BRIRATEC;
using App.Check.Print;
using App.Notices;

namespace App.Check.Doc
{
	public partial class DocumentCheckForm : XtraForm
	{
		#region 数据绑定

		/// <summary>
		/// 绑定界面控件到实体
		/// </summary>
		private void ValidateInputs( object sender , EventArgs e )
		{
			// Every binding uses resource item 22296 as the control property and a different
			// resource item as the record member, so edits in a control are written back to that
			// member; each binding keeps the object passed here, so assigning a new currentRecord
			// later does not rebind the controls.
			addressEdit.DataBindings.Add( (string)GetResourceItem( 22296 ) , currentRecord , (string)GetResourceItem( 23244 ) );
			packagingEdit.DataBindings.Add( (string)GetResourceItem( 22296 ) , currentRecord , (string)GetResourceItem( 150044 ) );
			reviewerCombo.DataBindings.Add( (string)GetResourceItem( 22296 ) , currentRecord , (string)GetResourceItem( 150712 ) );
			manufacturerEdit.DataBindings.Add( (string)GetResourceItem( 22296 ) , currentRecord , (string)GetResourceItem( 23304 ) );
			batchNumberEdit.DataBindings.Add( (string)GetResourceItem( 22296 ) , currentRecord , (string)GetResourceItem( 150820 ) );
			docNumberEdit.DataBindings.Add( (string)GetResourceItem( 22296 ) , currentRecord , (string)GetResourceItem( 23418 ) );
			hazardEdit.DataBindings.Add( (string)GetResourceItem( 22296 ) , currentRecord , (string)GetResourceItem( 150802 ) );
			unitEdit.DataBindings.Add( (string)GetResourceItem( 22296 ) , currentRecord , (string)GetResourceItem( 23524 ) );
			quantityEdit.DataBindings.Add( (string)GetResourceItem( 22296 ) , currentRecord , (string)GetResourceItem( 23342 ) );
			inspectionTeamCombo.DataBindings.Add( (string)GetResourceItem( 22296 ) , currentRecord , (string)GetResourceItem( 150832 ) );
			standardCombo.DataBindings.Add( (string)GetResourceItem( 22296 ) , currentRecord , (string)GetResourceItem( 151026 ) );
			productCategoryCombo.DataBindings.Add( (string)GetResourceItem( 22296 ) , currentRecord , (string)GetResourceItem( 150662 ) );
			productCodeEdit.DataBindings.Add( (string)GetResourceItem( 22296 ) , currentRecord , (string)GetResourceItem( 151042 ) );
			attachmentEdit.DataBindings.Add( (string)GetResourceItem( 22296 ) , currentRecord , (string)GetResourceItem( 150910 ) );
			productNameEdit.DataBindings.Add( (string)GetResourceItem( 22296 ) , currentRecord , (string)GetResourceItem( 150772 ) );
			conclusionEdit.DataBindings.Add( (string)GetResourceItem( 22296 ) , currentRecord , (string)GetResourceItem( 150878 ) );
			remarkEdit.DataBindings.Add( (string)GetResourceItem( 22296 ) , currentRecord , (string)GetResourceItem( 150862 ) );
			signerEdit.DataBindings.Add( (string)GetResourceItem( 22296 ) , currentRecord , (string)GetResourceItem( 150924 ) );
			resultEdit.DataBindings.Add( (string)GetResourceItem( 22296 ) , currentRecord , (string)GetResourceItem( 150938 ) );
			specCombo.DataBindings.Add( (string)GetResourceItem( 22296 ) , currentRecord , (string)GetResourceItem( 150950 ) );
			sampleCombo.DataBindings.Add( (string)GetResourceItem( 22296 ) , currentRecord , (string)GetResourceItem( 150962 ) );
			checkedItemsEdit.DataBindings.Add( (string)GetResourceItem( 22296 ) , currentRecord , (string)GetResourceItem( 150724 ) );
			storageCombo.DataBindings.Add( (string)GetResourceItem( 22296 ) , currentRecord , (string)GetResourceItem( 150650 ) );
			storageEdit.DataBindings.Add( (string)GetResourceItem( 22296 ) , currentRecord , (string)GetResourceItem( 150974 ) );
			checkTypeCombo.DataBindings.Add( (string)GetResourceItem( 22296 ) , currentRecord , (string)GetResourceItem( 150986 ) );
			resultCombo.DataBindings.Add( (string)GetResourceItem( 22296 ) , currentRecord , (string)GetResourceItem( 151002 ) );
			transportCombo.DataBindings.Add( (string)GetResourceItem( 22296 ) , currentRecord , (string)GetResourceItem( 151014 ) );
			notesMemo.DataBindings.Add( (string)GetResourceItem( 22296 ) , currentRecord , (string)GetResourceItem( 22404 ) );
		}

		#endregion

		#region 保存

		/// <summary>
		/// 保存数据
		/// </summary>
		private void SaveRecord( object sender , EventArgs e )
		{
			try
			{
				// Stamping runs before the save so the id, audit fields, version and unit are
				// stored with the record; an exception from either step skips the success message
				// and goes to the catch.
				StampRecord();

				// 更新数据库记录
				NHDBHelper.SaveOrUpdate<CheckDocument2>( currentRecord );

				ShowMessage( GetResourceItem( 22460 ) );
			}
			catch( Exception ex )
			{
				ShowErrorDialog( ex );
			}
		}

		/// <summary>
		/// Stamps the id, user, time, version and work unit before a save.
		/// </summary>
		private void StampRecord()
		{
			// A record counts as new when its id is null or empty text: it gets a new GUID string
			// with the text of resource item 22454 replaced by an empty string, creator and
			// modifier both set to the current user name, both times set, and version 0.
			if ( IsNullOrEmptyText( GetNcpId( currentRecord ) ) )
			{
				SetNcpId( currentRecord , ReplaceText( NewGuidValue().ToString() , GetResourceItem( 22454 ) , "" ) );
				SetNcpCreatedBy( currentRecord , GetUserName( GetCurrentUser() ) );
				SetNcpCreatedDate( currentRecord , GetCurrentTime() );
				SetNcpModifiedBy( currentRecord , GetUserName( GetCurrentUser() ) );
				SetNcpModifiedDate( currentRecord , GetCurrentTime() );
				SetNcpVersion( currentRecord , 0 );
			}
			else
			{
				// An existing record keeps its id, creator and creation time; only the modifier,
				// modification time and version change, so version 3 becomes 4 on the next save.
				SetNcpModifiedBy( currentRecord , GetUserName( GetCurrentUser() ) );
				SetNcpModifiedDate( currentRecord , GetCurrentTime() );
				SetNcpVersion( currentRecord , GetNcpVersion( currentRecord ) + 1 );
			}

			// The unit id is overwritten on every save, new or existing, from the current system
			// unit info.
			SetNcpDwid( currentRecord , GetBdwxxDwid( GetSysDwInfo() ) );
		}

		#endregion

		#region 关闭

		/// <summary>
		/// 关闭
		/// </summary>
		private void ApplyFormStyle( object sender , EventArgs e )
		{
			// The handler only closes this form.
			CloseForm( this );
		}

		#endregion

		#region 文档

		/// <summary>
		/// 打开文档编辑
		/// </summary>
		private void ReportMissingRecord( object sender , EventArgs e )
		{
			// A null record, or one with no id yet, shows the resource 35546 message and opens no
			// editor.
			if ( currentRecord == null || IsNullOrEmptyText( GetNcpId( currentRecord ) ) )
			{
				ShowMessage( GetResourceItem( 35546 ) );

				return;
			}

			// The editor form receives two resource strings and the record itself, and ShowControl
			// displays it.
			ShowControl( new DocumentEditorForm( (string)GetResourceItem( 61518 ) , (string)GetResourceItem( 61526 ) , currentRecord ) );
		}

		#endregion

		#region 打印

		/// <summary>
		/// 确认后重新生成工作表
		/// </summary>
		private void ConfirmAndPrint( object sender , EventArgs e )
		{
			// Only an OK answer continues; Cancel returns before the record is even checked.
			if ( ShowMessageBox( GetResourceItem( 153712 ) , GetResourceItem( 688 ) , MessageBoxButtons.OKCancel , MessageBoxIcon.Asterisk ) != DialogResult.OK )
			{
				return;
			}

			// Nothing is saved on this path, so the printer receives currentRecord as it stands,
			// including values not yet stored.
			if ( currentRecord == null || IsNullOrEmptyText( GetNcpId( currentRecord ) ) )
			{
				ShowMessage( GetResourceItem( 35546 ) );

				return;
			}

			ReCreateWorkSheet( new FieldValuePrinter( currentRecord ) );
		}

		/// <summary>
		/// 保存并打印
		/// </summary>
		private void SaveAndPrint( object sender , EventArgs e )
		{
			// The record is stamped the same way as a plain save, and no exception is caught here.
			StampRecord();

			// Printing happens only after SaveOrUpdate returns, so a failed save never prints.
			NHDBHelper.SaveOrUpdate<CheckDocument2>( currentRecord );

			PrintDocument( new FieldValuePrinter( currentRecord ) );
		}

		#endregion

		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit dispose, and always before the
			// base form cleans up its own resources.
			if ( disposing && components != null )
			{
				components.Dispose();
			}

			base.Dispose( disposing );
		}
	}
}
