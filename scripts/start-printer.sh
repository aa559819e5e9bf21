#!/bin/bash
# Starts the printer that CaldaRix prints to: cups with printer-driver-cups-pdf, its queue PDF set
# as the default printer. Printed pages land as PDF files in ~/PDF (see /etc/cups/cups-pdf.conf).
set -e
export LC_ALL=C
if ! lpstat -r 2>/dev/null | grep -q "is running"; then
  mkdir -p /run/cups
  cupsd
  for i in $(seq 1 30); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.5; done
fi
if ! lpstat -p PDF >/dev/null 2>&1; then
  lpadmin -p PDF -E -v cups-pdf:/ -P "$(ls /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd* | head -1)" 2>/dev/null
fi
lpstat -d 2>/dev/null | grep -q ": PDF$" || lpadmin -d PDF
